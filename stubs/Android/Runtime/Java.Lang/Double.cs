// Stand-in for Xamarin.Android's Java.Lang.Double: a java.lang.Double box in the stand-in VM, which
// keeps the value in the object's "value" field.
using System;
using Android.Runtime;

namespace Java.Lang {

	[Register ("java/lang/Double", DoNotGenerateAcw = true)]
	public sealed partial class Double : Java.Lang.Object {
		/// <summary>
		/// Only the boxing constructor and doubleValue are bound in this stub; Xamarin.Android's
		/// Double also binds members such as IsNaN and ParseDouble.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref => JNIEnv.FindClass ("java/lang/Double", ref java_class_handle);

		protected override IntPtr ThresholdClass => class_ref;
		protected override Type ThresholdType => typeof (Double);

		internal Double (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_D;
		[Register (".ctor", "(D)V", "")]
		public unsafe Double (double value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			if (id_ctor_D == IntPtr.Zero)
				id_ctor_D = JNIEnv.GetMethodID (class_ref, "<init>", "(D)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (value);
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_D, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_D, __args);
		}

		static IntPtr id_doubleValue;
		[Register ("doubleValue", "()D", "")]
		public double DoubleValue ()
		{
			if (id_doubleValue == IntPtr.Zero)
				id_doubleValue = JNIEnv.GetMethodID (class_ref, "doubleValue", "()D");
			return JNIEnv.CallDoubleMethod (Handle, id_doubleValue);
		}
	}
}
