/*
 * Binds the Java class AdobeAnalyticsPluginDelegate as a managed peer with a single parameterless
 * constructor. An instance of it is the argument the AdobeAnalyticsPlugin constructor requires.
 * The constructor keeps an existing handle, creates a managed subclass through its own Java type,
 * or else calls the Java constructor through a method ID cached in id_ctor.
 */
using System;
using Android.Runtime;

namespace Com.Adobe.Primetime.VA.Plugins.AA {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.adobe.primetime.va.plugins.aa']/class[@name='AdobeAnalyticsPluginDelegate']"
	[global::Android.Runtime.Register ("com/adobe/primetime/va/plugins/aa/AdobeAnalyticsPluginDelegate", DoNotGenerateAcw=true)]
	public class AdobeAnalyticsPluginDelegate : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/adobe/primetime/va/plugins/aa/AdobeAnalyticsPluginDelegate", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AdobeAnalyticsPluginDelegate); }
		}

		protected AdobeAnalyticsPluginDelegate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.adobe.primetime.va.plugins.aa']/class[@name='AdobeAnalyticsPluginDelegate']/constructor[@name='AdobeAnalyticsPluginDelegate' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AdobeAnalyticsPluginDelegate () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, StartCreateInstance gets the subclass type and the signature
			// "()V", so the Java object created is of the type registered for that subclass rather
			// than a plain AdobeAnalyticsPluginDelegate.
			if (GetType () != typeof (AdobeAnalyticsPluginDelegate)) {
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
