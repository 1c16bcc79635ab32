/*
 * Calls a Java class's static getVersion method through JNI and returns the result as a .NET
 * string. The class handle and method ID are each looked up once, then cached in static fields.
 */
using System;
using Android.Runtime;

namespace Com.Adobe.Primetime.VA {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.adobe.primetime.va']/class[@name='Version']"
	[global::Android.Runtime.Register ("com/adobe/primetime/va/Version", DoNotGenerateAcw=true)]
	public class Version : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Passing the field by ref lets FindClass store the handle in java_class_handle,
				// so later reads reuse it instead of searching again.
				return JNIEnv.FindClass ("com/adobe/primetime/va/Version", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Version); }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java reference; transfer states who owns that
		/// handle.
		/// </summary>
		protected Version (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getVersion;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.primetime.va']/class[@name='Version']/method[@name='getVersion' and count(parameter)=0]"
		[Register ("getVersion", "()Ljava/lang/String;", "")]
		public static unsafe string GetVersion ()
		{
			// The method ID stays valid for the class, so it is resolved only on the first call.
			if (id_getVersion == IntPtr.Zero)
				id_getVersion = JNIEnv.GetStaticMethodID (class_ref, "getVersion", "()Ljava/lang/String;");
			// TransferLocalRef lets GetString free the returned local reference once it has been
			// converted.
			return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getVersion), JniHandleOwnership.TransferLocalRef);
		}
	}
}
