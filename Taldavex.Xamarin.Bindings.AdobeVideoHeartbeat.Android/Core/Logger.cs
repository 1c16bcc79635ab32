/*
 * Wraps a Java class by looking up its class handle on demand and reporting it, together with this
 * managed type, as the threshold the base object uses.
 */
using System;
using Android.Runtime;

namespace Com.Adobe.Primetime.Core {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.adobe.primetime.core']/class[@name='Logger']"
	[global::Android.Runtime.Register ("com/adobe/primetime/core/Logger", DoNotGenerateAcw=true)]
	public class Logger : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass fills the cached handle through the ref argument on first use and returns the
		/// stored value afterwards.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/adobe/primetime/core/Logger", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Logger); }
		}

		protected Logger (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
