// Stand-in for Xamarin.Android's Java.Lang.Float: a java.lang.Float box in the stand-in VM, which
// keeps the value in the object's "value" field.
using System;
using Android.Runtime;

namespace Java.Lang {

	[Register ("java/lang/Float", DoNotGenerateAcw = true)]
	public sealed partial class Float : Java.Lang.Object {
		/// <summary>
		/// Only the boxing constructor and floatValue are bound in this stub; Xamarin.Android's
		/// Float also binds members such as IsNaN and ParseFloat.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref => JNIEnv.FindClass ("java/lang/Float", ref java_class_handle);

		protected override IntPtr ThresholdClass => class_ref;
		protected override Type ThresholdType => typeof (Float);

		internal Float (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_F;
		[Register (".ctor", "(F)V", "")]
		public unsafe Float (float value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			if (id_ctor_F == IntPtr.Zero)
				id_ctor_F = JNIEnv.GetMethodID (class_ref, "<init>", "(F)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (value);
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_F, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_F, __args);
		}

		static IntPtr id_floatValue;
		[Register ("floatValue", "()F", "")]
		public float FloatValue ()
		{
			if (id_floatValue == IntPtr.Zero)
				id_floatValue = JNIEnv.GetMethodID (class_ref, "floatValue", "()F");
			return JNIEnv.CallFloatMethod (Handle, id_floatValue);
		}
	}
}
