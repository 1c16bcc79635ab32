/*
 * Binds the Java AdobeHeartbeatPlugin, a subclass of the BasePlugin binding, so managed code can
 * create it. Its one constructor takes an AdobeHeartbeatPluginDelegate and hands that object's JNI
 * reference to the Java constructor. The class reference and constructor method ID are cached in
 * static fields on first use. The constructor keeps an existing handle, creates a managed subclass
 * through its own type, or calls this class's constructor directly.
 */
using Android.Runtime;
using Com.Adobe.Primetime.Core.Plugin;
using Com.Adobe.Primetime.VA;
using Java.Lang;
using System;

namespace Com.Adobe.Primetime.VA.Plugins.AH {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah']/class[@name='AdobeHeartbeatPlugin']"
	[global::Android.Runtime.RegisterAttribute ("com/adobe/primetime/va/plugins/ah/AdobeHeartbeatPlugin", DoNotGenerateAcw=true)]
	public class AdobeHeartbeatPlugin : global::Com.Adobe.Primetime.Core.Plugin.BasePlugin {

		/// <summary>
		/// Static cache for the Java class reference of AdobeHeartbeatPlugin, filled by the first
		/// read of class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/adobe/primetime/va/plugins/ah/AdobeHeartbeatPlugin", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AdobeHeartbeatPlugin); }
		}

		protected AdobeHeartbeatPlugin (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the Java constructor that takes an AdobeHeartbeatPluginDelegate; it is
		/// filled on the first direct construction of this exact type.
		/// </summary>
		static IntPtr id_ctor_Lcom_adobe_primetime_va_plugins_ah_AdobeHeartbeatPluginDelegate_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah']/class[@name='AdobeHeartbeatPlugin']/constructor[@name='AdobeHeartbeatPlugin' and count(parameter)=1 and parameter[1][@type='com.adobe.primetime.va.plugins.ah.AdobeHeartbeatPluginDelegate']]"
		[Register (".ctor", "(Lcom/adobe/primetime/va/plugins/ah/AdobeHeartbeatPluginDelegate;)V", "")]
		public unsafe AdobeHeartbeatPlugin (global::Com.Adobe.Primetime.VA.Plugins.AH.AdobeHeartbeatPluginDelegate p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			// The delegate is passed as its JNI object reference, which is what the single object
			// parameter of the Java constructor expects.
			__args [0] = new JValue (p0);
			if (GetType () != typeof (AdobeHeartbeatPlugin)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/adobe/primetime/va/plugins/ah/AdobeHeartbeatPluginDelegate;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/adobe/primetime/va/plugins/ah/AdobeHeartbeatPluginDelegate;)V", __args);
				return;
			}

			if (id_ctor_Lcom_adobe_primetime_va_plugins_ah_AdobeHeartbeatPluginDelegate_ == IntPtr.Zero)
				id_ctor_Lcom_adobe_primetime_va_plugins_ah_AdobeHeartbeatPluginDelegate_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/adobe/primetime/va/plugins/ah/AdobeHeartbeatPluginDelegate;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_adobe_primetime_va_plugins_ah_AdobeHeartbeatPluginDelegate_, __args),
					JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor with the same argument array StartCreateInstance received,
			// after SetHandle has bound the new reference to this peer.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_adobe_primetime_va_plugins_ah_AdobeHeartbeatPluginDelegate_, __args);
		}
	}
}
