/*
 * Provides a managed peer for a Java class with no bound members, resolving the class handle
 * lazily and offering a protected constructor for wrapping existing Java references.
 */
using System;
using Android.Runtime;

namespace Com.Adobe.Primetime.Core.Plugin {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.adobe.primetime.core.plugin']/class[@name='ParamMapping']"
	[global::Android.Runtime.Register ("com/adobe/primetime/core/plugin/ParamMapping", DoNotGenerateAcw=true)]
	public class ParamMapping : global::Java.Lang.Object {

		/// <summary>
		/// Zero until class_ref first runs; after that it holds the handle FindClass stored.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/adobe/primetime/core/plugin/ParamMapping", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ParamMapping); }
		}

		protected ParamMapping (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
