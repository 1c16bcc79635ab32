/*
 * Binds the Java class com/adobe/primetime/va/HeartbeatDelegate as a managed peer that can only be
 * constructed; it adds no fields or methods of its own. Its constructor follows three paths. If a
 * handle is already attached it keeps it. A managed subclass is created through its own type.
 * Otherwise the Java constructor is called through a method ID resolved once and kept in id_ctor.
 */
using System;
using Android.Runtime;

namespace Com.Adobe.Primetime.VA {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.adobe.primetime.va']/class[@name='HeartbeatDelegate']"
	[global::Android.Runtime.Register ("com/adobe/primetime/va/HeartbeatDelegate", DoNotGenerateAcw=true)]
	public class HeartbeatDelegate : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/adobe/primetime/va/HeartbeatDelegate", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (HeartbeatDelegate); }
		}

		protected HeartbeatDelegate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.adobe.primetime.va']/class[@name='HeartbeatDelegate']/constructor[@name='HeartbeatDelegate' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe HeartbeatDelegate () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when Java created the object first and then attached
			// this managed peer, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (HeartbeatDelegate)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Zero means the constructor ID has not been looked up yet; after the first direct
			// construction the stored ID is reused.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}
	}
}
