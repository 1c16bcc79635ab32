/*
 * Binds a Java class as a C# peer object with no methods of its own. The class reference is looked
 * up once and cached, and the threshold members mark this class as the boundary for virtual calls.
 * The public constructor allocates the Java object and ties its handle to the peer.
 */
using System;
using Android.Runtime;

namespace Com.Adobe.Primetime.VA.Plugins.AH {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah']/class[@name='AdobeHeartbeatPluginDelegate']"
	[global::Android.Runtime.Register ("com/adobe/primetime/va/plugins/ah/AdobeHeartbeatPluginDelegate", DoNotGenerateAcw=true)]
	public class AdobeHeartbeatPluginDelegate : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/adobe/primetime/va/plugins/ah/AdobeHeartbeatPluginDelegate", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AdobeHeartbeatPluginDelegate); }
		}

		protected AdobeHeartbeatPluginDelegate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah']/class[@name='AdobeHeartbeatPluginDelegate']/constructor[@name='AdobeHeartbeatPluginDelegate' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AdobeHeartbeatPluginDelegate () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means Java created the object first and the runtime is now
			// activating this peer, so no second instance is allocated.
			if (Handle != IntPtr.Zero)
				return;

			// A C# subclass is instantiated through its own Java wrapper class, found from
			// GetType(); id_ctor belongs to this class only.
			if (GetType () != typeof (AdobeHeartbeatPluginDelegate)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}
	}
}
