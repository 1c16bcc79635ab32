// Stand-in for Xamarin.Android's Java.Lang.Boolean: a java.lang.Boolean box in the stand-in VM, which
// keeps the value in the object's "value" field.
using System;
using Android.Runtime;

namespace Java.Lang {

	[Register ("java/lang/Boolean", DoNotGenerateAcw = true)]
	public sealed partial class Boolean : Java.Lang.Object {
		/// <summary>
		/// Only the boxing constructor and booleanValue are bound in this stub; Xamarin.Android's
		/// Boolean also binds members such as ParseBoolean and ValueOf.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref => JNIEnv.FindClass ("java/lang/Boolean", ref java_class_handle);

		protected override IntPtr ThresholdClass => class_ref;
		protected override Type ThresholdType => typeof (Boolean);

		internal Boolean (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Z;
		[Register (".ctor", "(Z)V", "")]
		public unsafe Boolean (bool value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			if (id_ctor_Z == IntPtr.Zero)
				id_ctor_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (value);
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Z, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Z, __args);
		}

		static IntPtr id_booleanValue;
		[Register ("booleanValue", "()Z", "")]
		public bool BooleanValue ()
		{
			if (id_booleanValue == IntPtr.Zero)
				id_booleanValue = JNIEnv.GetMethodID (class_ref, "booleanValue", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_booleanValue);
		}
	}
}
