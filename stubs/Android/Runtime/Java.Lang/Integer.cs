// Stand-in for Xamarin.Android's Java.Lang.Integer: a java.lang.Integer box in the stand-in VM, which
// keeps the value in the object's "value" field.
using System;
using Android.Runtime;

namespace Java.Lang {

	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed partial class Integer : Java.Lang.Object {
		/// <summary>
		/// Only the boxing constructor and intValue are bound in this stub; Xamarin.Android's
		/// Integer also binds members such as ParseInt and ValueOf.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref => JNIEnv.FindClass ("java/lang/Integer", ref java_class_handle);

		protected override IntPtr ThresholdClass => class_ref;
		protected override Type ThresholdType => typeof (Integer);

		internal Integer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_I;
		[Register (".ctor", "(I)V", "")]
		public unsafe Integer (int value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			if (id_ctor_I == IntPtr.Zero)
				id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (value);
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_I, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, __args);
		}

		static IntPtr id_intValue;
		[Register ("intValue", "()I", "")]
		public int IntValue ()
		{
			if (id_intValue == IntPtr.Zero)
				id_intValue = JNIEnv.GetMethodID (class_ref, "intValue", "()I");
			return JNIEnv.CallIntMethod (Handle, id_intValue);
		}
	}
}
