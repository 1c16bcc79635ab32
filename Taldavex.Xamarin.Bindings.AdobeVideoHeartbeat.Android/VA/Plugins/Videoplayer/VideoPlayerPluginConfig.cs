/*
 * Wraps a Java configuration object declared as an IPluginConfig, with one boolean field,
 * DebugLogging, that is read and written directly on the Java object. The class reference and
 * field ID are cached lazily. The constructor sets the handle first and only then runs the Java
 * constructor, as the other peers here do.
 */
using Android.Runtime;
using Com.Adobe.Primetime.Core.Plugin;
using Com.Adobe.Primetime.VA;
using Java.Lang;
using System;

namespace Com.Adobe.Primetime.VA.Plugins.Videoplayer {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.adobe.primetime.va.plugins.videoplayer']/class[@name='VideoPlayerPluginConfig']"
	[global::Android.Runtime.RegisterAttribute ("com/adobe/primetime/va/plugins/videoplayer/VideoPlayerPluginConfig", DoNotGenerateAcw=true)]
	public class VideoPlayerPluginConfig : global::Java.Lang.Object, global::Com.Adobe.Primetime.Core.Plugin.IPluginConfig {

		/// <summary>
		/// The Z signature marks a primitive boolean, so reads and writes pass the value itself
		/// and, unlike the object fields elsewhere, no local reference needs deleting.
		/// </summary>
		static IntPtr debugLogging_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.primetime.va.plugins.videoplayer']/class[@name='VideoPlayerPluginConfig']/field[@name='debugLogging']"
		[Register ("debugLogging")]
		public bool DebugLogging {
			get {
				if (debugLogging_jfieldId == IntPtr.Zero)
					debugLogging_jfieldId = JNIEnv.GetFieldID (class_ref, "debugLogging", "Z");
				return JNIEnv.GetBooleanField (Handle, debugLogging_jfieldId);
			}
			set {
				if (debugLogging_jfieldId == IntPtr.Zero)
					debugLogging_jfieldId = JNIEnv.GetFieldID (class_ref, "debugLogging", "Z");
				JNIEnv.SetField (Handle, debugLogging_jfieldId, value);
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/adobe/primetime/va/plugins/videoplayer/VideoPlayerPluginConfig", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VideoPlayerPluginConfig); }
		}

		protected VideoPlayerPluginConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public VideoPlayerPluginConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// A subclass type is created through its own Java wrapper class, so the constructor ID
			// cached below, which belongs to this class, is not used for it.
			if (GetType () != typeof (VideoPlayerPluginConfig)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

	}
}
