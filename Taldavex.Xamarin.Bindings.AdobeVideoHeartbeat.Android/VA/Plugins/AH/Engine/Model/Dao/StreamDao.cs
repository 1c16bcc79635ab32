/*
 * Stands for a Java StreamDao object in C#; like the other Dao subclasses it binds the class and
 * wraps existing handles only.
 */
using System;
using Android.Runtime;

namespace Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah.engine.model.dao']/class[@name='StreamDao']"
	[global::Android.Runtime.Register ("com/adobe/primetime/va/plugins/ah/engine/model/dao/StreamDao", DoNotGenerateAcw=true)]
	public class StreamDao : global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.Dao {

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/adobe/primetime/va/plugins/ah/engine/model/dao/StreamDao", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (StreamDao); }
		}

		/// <summary>
		/// Runs when the runtime needs a C# peer for a Java StreamDao reference; the base
		/// constructors store the handle according to transfer.
		/// </summary>
		protected StreamDao (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
