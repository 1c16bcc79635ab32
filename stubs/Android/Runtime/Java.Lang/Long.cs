// Stand-in for Xamarin.Android's Java.Lang.Long: a java.lang.Long box in the stand-in VM, which
// keeps the value in the object's "value" field.
using System;
using Android.Runtime;

namespace Java.Lang {

	[Register ("java/lang/Long", DoNotGenerateAcw = true)]
	public sealed partial class Long : Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref => JNIEnv.FindClass ("java/lang/Long", ref java_class_handle);

		protected override IntPtr ThresholdClass => class_ref;
		protected override Type ThresholdType => typeof (Long);

		internal Long (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_J;
		[Register (".ctor", "(J)V", "")]
		public unsafe Long (long value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			if (id_ctor_J == IntPtr.Zero)
				id_ctor_J = JNIEnv.GetMethodID (class_ref, "<init>", "(J)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (value);
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_J, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_J, __args);
		}

		/// <summary>
		/// Always builds a new object, unlike java.lang.Long.valueOf, which returns cached
		/// instances for -128 to 127.
		/// </summary>
		public static Long ValueOf (long l)
		{
			return new Long (l);
		}
	}
}
