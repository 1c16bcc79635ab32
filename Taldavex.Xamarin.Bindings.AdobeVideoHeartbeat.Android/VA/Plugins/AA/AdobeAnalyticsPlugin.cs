/*
 * Binds the Java AdobeAnalyticsPlugin, a subclass of the BasePlugin binding, so it can be built
 * from managed code. Its only constructor takes an AdobeAnalyticsPluginDelegate and passes that
 * object's JNI reference to the Java constructor as its single argument. Creation uses the same
 * split used elsewhere in these bindings. StartCreateInstance makes the object, SetHandle binds
 * the returned reference to this peer, and FinishCreateInstance runs the constructor.
 */
using System;
using Android.Runtime;

namespace Com.Adobe.Primetime.VA.Plugins.AA {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.adobe.primetime.va.plugins.aa']/class[@name='AdobeAnalyticsPlugin']"
	[global::Android.Runtime.Register ("com/adobe/primetime/va/plugins/aa/AdobeAnalyticsPlugin", DoNotGenerateAcw=true)]
	public class AdobeAnalyticsPlugin : global::Com.Adobe.Primetime.Core.Plugin.BasePlugin {

		/// <summary>
		/// new hides the BasePlugin members of the same name, so class_ref here resolves this Java
		/// class and not the base class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/adobe/primetime/va/plugins/aa/AdobeAnalyticsPlugin", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AdobeAnalyticsPlugin); }
		}

		protected AdobeAnalyticsPlugin (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lcom_adobe_primetime_va_plugins_aa_AdobeAnalyticsPluginDelegate_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.adobe.primetime.va.plugins.aa']/class[@name='AdobeAnalyticsPlugin']/constructor[@name='AdobeAnalyticsPlugin' and count(parameter)=1 and parameter[1][@type='com.adobe.primetime.va.plugins.aa.AdobeAnalyticsPluginDelegate']]"
		[Register (".ctor", "(Lcom/adobe/primetime/va/plugins/aa/AdobeAnalyticsPluginDelegate;)V", "")]
		public unsafe AdobeAnalyticsPlugin (global::Com.Adobe.Primetime.VA.Plugins.AA.AdobeAnalyticsPluginDelegate p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// A one-slot argument array on the stack holds the delegate reference; it only has to
			// live for this call, since both creation paths use it before returning.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () != typeof (AdobeAnalyticsPlugin)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/adobe/primetime/va/plugins/aa/AdobeAnalyticsPluginDelegate;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/adobe/primetime/va/plugins/aa/AdobeAnalyticsPluginDelegate;)V", __args);
				return;
			}

			if (id_ctor_Lcom_adobe_primetime_va_plugins_aa_AdobeAnalyticsPluginDelegate_ == IntPtr.Zero)
				id_ctor_Lcom_adobe_primetime_va_plugins_aa_AdobeAnalyticsPluginDelegate_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/adobe/primetime/va/plugins/aa/AdobeAnalyticsPluginDelegate;)V");
			// StartCreateInstance returns a local reference that SetHandle takes over
			// (TransferLocalRef); FinishCreateInstance then runs the Java constructor on that
			// handle with the same argument array.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_adobe_primetime_va_plugins_aa_AdobeAnalyticsPluginDelegate_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_adobe_primetime_va_plugins_aa_AdobeAnalyticsPluginDelegate_, __args);
		}
	}
}
