/*
 * Binds a Java class as a managed peer without members, caching the class handle in a static field
 * after the first lookup by name.
 */
using System;
using Android.Runtime;

namespace Com.Adobe.Primetime.Core {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.adobe.primetime.core']/class[@name='Trigger']"
	[global::Android.Runtime.Register ("com/adobe/primetime/core/Trigger", DoNotGenerateAcw=true)]
	public class Trigger : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/adobe/primetime/core/Trigger", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Trigger); }
		}

		/// <summary>
		/// Wraps a given Java reference; the ownership mode tells the base whether to take over or
		/// leave that handle.
		/// </summary>
		protected Trigger (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
