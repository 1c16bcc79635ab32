/*
 * Opaque peer wrapping a Java ChapterInfo, handed to C# by the delegate's ChapterInfo getter and
 * creatable only from an existing handle.
 */
using System;
using Android.Runtime;

namespace Com.Adobe.Primetime.VA.Plugins.Videoplayer {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.adobe.primetime.va.plugins.videoplayer']/class[@name='ChapterInfo']"
	[global::Android.Runtime.Register ("com/adobe/primetime/va/plugins/videoplayer/ChapterInfo", DoNotGenerateAcw=true)]
	public class ChapterInfo : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/adobe/primetime/va/plugins/videoplayer/ChapterInfo", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Returning typeof(ChapterInfo) marks this class as the boundary, so its own instances
		/// call Java virtually and subclass instances do not.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ChapterInfo); }
		}

		protected ChapterInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
