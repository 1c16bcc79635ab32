/*
 * Base peer for the Dao subclasses in this namespace, wrapping a Java object reached only through
 * an existing handle, since no public constructor exists.
 */
using System;
using Android.Runtime;

namespace Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah.engine.model.dao']/class[@name='Dao']"
	[global::Android.Runtime.Register ("com/adobe/primetime/va/plugins/ah/engine/model/dao/Dao", DoNotGenerateAcw=true)]
	public class Dao : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/adobe/primetime/va/plugins/ah/engine/model/dao/Dao", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Dao); }
		}

		/// <summary>
		/// The runtime calls this to build a peer around a Java reference; transfer says whether
		/// that reference is taken over.
		/// </summary>
		protected Dao (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
