/*
 * Binds a Java SessionDao object, a Dao subclass with no extra members, usable from C# only once
 * wrapped from a handle.
 */
using System;
using Android.Runtime;

namespace Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah.engine.model.dao']/class[@name='SessionDao']"
	[global::Android.Runtime.Register ("com/adobe/primetime/va/plugins/ah/engine/model/dao/SessionDao", DoNotGenerateAcw=true)]
	public class SessionDao : global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.Dao {

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on first use and returns the cached reference
				// afterwards, so the lookup by name happens once per type.
				return JNIEnv.FindClass ("com/adobe/primetime/va/plugins/ah/engine/model/dao/SessionDao", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SessionDao); }
		}

		protected SessionDao (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
