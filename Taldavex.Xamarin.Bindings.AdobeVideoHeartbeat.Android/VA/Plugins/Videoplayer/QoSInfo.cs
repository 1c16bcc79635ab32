/*
 * Wraps a Java object holding a single boxed long field, exposed as Bitrate. The constructor
 * creates the Java instance, and the property reads and writes the Java field through JNI on every
 * access, so the C# object holds no value of its own.
 */
using System;
using Android.Runtime;

namespace Com.Adobe.Primetime.VA.Plugins.Videoplayer {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.adobe.primetime.va.plugins.videoplayer']/class[@name='QoSInfo']"
	[global::Android.Runtime.Register ("com/adobe/primetime/va/plugins/videoplayer/QoSInfo", DoNotGenerateAcw=true)]
	public class QoSInfo : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/adobe/primetime/va/plugins/videoplayer/QoSInfo", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (QoSInfo); }
		}

		protected QoSInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.adobe.primetime.va.plugins.videoplayer']/class[@name='QoSInfo']/constructor[@name='QoSInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe QoSInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (QoSInfo)) {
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
		/// The field ID is looked up on first access and reused afterwards; both accessors check it
		/// because either may run first.
		/// </summary>
		static IntPtr bitrate_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.primetime.va.plugins.videoplayer']/class[@name='QoSInfo']/field[@name='bitrate']"
		[Register ("bitrate")]
		public global::Java.Lang.Long Bitrate {
			get {
				if (bitrate_jfieldId == IntPtr.Zero)
					bitrate_jfieldId = JNIEnv.GetFieldID (class_ref, "bitrate", "Ljava/lang/Long;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, bitrate_jfieldId);
				// GetObjectField returns a local reference; TransferLocalRef hands it to the
				// wrapper, which releases it instead of leaking it.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (bitrate_jfieldId == IntPtr.Zero)
					bitrate_jfieldId = JNIEnv.GetFieldID (class_ref, "bitrate", "Ljava/lang/Long;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, bitrate_jfieldId, native_value);
				} finally {
					// The local reference made for the value is deleted in finally, so a failing
					// SetField does not leave it behind; the Java field holds its own reference to
					// the object.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
