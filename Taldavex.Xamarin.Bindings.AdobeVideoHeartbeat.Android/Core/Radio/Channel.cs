/*
 * Exposes a Java class to managed code with nothing beyond peer plumbing, so instances are wrapped
 * from existing Java references.
 */
using System;
using Android.Runtime;

namespace Com.Adobe.Primetime.Core.Radio {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.adobe.primetime.core.radio']/class[@name='Channel']"
	[global::Android.Runtime.Register ("com/adobe/primetime/core/radio/Channel", DoNotGenerateAcw=true)]
	public class Channel : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/adobe/primetime/core/radio/Channel", ref java_class_handle);
			}
		}

		/// <summary>
		/// Each read goes through class_ref, which performs the lookup if the handle is not yet
		/// cached.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Channel); }
		}

		protected Channel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
