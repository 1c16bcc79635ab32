/*
 * Binds a Java AdBreakInfo class as an opaque peer, returned to C# by the delegate's AdBreakInfo
 * getter and not constructible from C#.
 */
using System;
using Android.Runtime;

namespace Com.Adobe.Primetime.VA.Plugins.Videoplayer {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.adobe.primetime.va.plugins.videoplayer']/class[@name='AdBreakInfo']"
	[global::Android.Runtime.Register ("com/adobe/primetime/va/plugins/videoplayer/AdBreakInfo", DoNotGenerateAcw=true)]
	public class AdBreakInfo : global::Java.Lang.Object {

		/// <summary>
		/// Starts as IntPtr.Zero and is set by FindClass to a cached class reference on the first
		/// read of class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/adobe/primetime/va/plugins/videoplayer/AdBreakInfo", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AdBreakInfo); }
		}

		protected AdBreakInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
