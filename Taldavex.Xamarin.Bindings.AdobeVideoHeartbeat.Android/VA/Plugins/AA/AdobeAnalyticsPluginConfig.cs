/*
 * Binds the Java AdobeAnalyticsPluginConfig, which implements the IPluginConfig binding interface,
 * and exposes its public Java field channel as the Channel string property. Construction follows
 * the usual parameterless pattern with a cached constructor ID. Channel keeps no value on the
 * managed side. Every get and set goes through JNI to the Java field, so changes made on either
 * side are seen at once.
 */
using System;
using Android.Runtime;

namespace Com.Adobe.Primetime.VA.Plugins.AA {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.adobe.primetime.va.plugins.aa']/class[@name='AdobeAnalyticsPluginConfig']"
	[global::Android.Runtime.Register ("com/adobe/primetime/va/plugins/aa/AdobeAnalyticsPluginConfig", DoNotGenerateAcw=true)]
	public class AdobeAnalyticsPluginConfig : global::Java.Lang.Object, global::Com.Adobe.Primetime.Core.Plugin.IPluginConfig {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/adobe/primetime/va/plugins/aa/AdobeAnalyticsPluginConfig", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AdobeAnalyticsPluginConfig); }
		}

		protected AdobeAnalyticsPluginConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.adobe.primetime.va.plugins.aa']/class[@name='AdobeAnalyticsPluginConfig']/constructor[@name='AdobeAnalyticsPluginConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AdobeAnalyticsPluginConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (AdobeAnalyticsPluginConfig)) {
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

		/// <summary>
		/// Field ID for channel. It is resolved on the first get or set and reused after that, and
		/// both accessors check it because either may run first.
		/// </summary>
		static IntPtr channel_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.primetime.va.plugins.aa']/class[@name='AdobeAnalyticsPluginConfig']/field[@name='channel']"
		[Register ("channel")]
		public string Channel {
			get {
				if (channel_jfieldId == IntPtr.Zero)
					channel_jfieldId = JNIEnv.GetFieldID (class_ref, "channel", "Ljava/lang/String;");
				// GetObjectField yields a local reference; GetString with TransferLocalRef
				// converts it to a managed string and takes over releasing that reference.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, channel_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (channel_jfieldId == IntPtr.Zero)
					channel_jfieldId = JNIEnv.GetFieldID (class_ref, "channel", "Ljava/lang/String;");
				// The Java string made here is a local reference owned by this setter. The finally
				// block deletes it even if SetField throws, while the Java field keeps its own
				// reference to the string.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, channel_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
