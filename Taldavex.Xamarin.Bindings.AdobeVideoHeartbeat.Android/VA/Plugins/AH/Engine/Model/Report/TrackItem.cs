/*
 * Binds a sealed Java report entry, so .NET code can create one from a context, a string, a
 * double, an arbitrary object and a callback. The entry can then be read back as several
 * data-access objects, the callback and a meta object, and it has a Boolean filter flag that can
 * be read and written. Each accessor follows the same path: it caches a method ID from class_ref
 * on first use, calls the Java method on Handle and wraps the result. Because the class is sealed,
 * the accessors call Java virtually and never check for a subclass.
 */
using System;
using Android.Runtime;

namespace Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Report
{
	/// <java-name>com/adobe/primetime/va/plugins/ah/engine/model/report/TrackItem</java-name>
	[global::Android.Runtime.Register ("com/adobe/primetime/va/plugins/ah/engine/model/report/TrackItem", DoNotGenerateAcw=true)]
	public sealed class TrackItem : global::Java.Lang.Object {
		/// <summary>
		/// Class handle cached by FindClass on first use and shared by every member of this type.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/adobe/primetime/va/plugins/ah/engine/model/report/TrackItem", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType identify this Java class and .NET type to the
		/// Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TrackItem); }
		}

		/// <summary>
		/// The runtime uses this internal constructor to wrap an existing Java reference, for
		/// example when GetObject returns a TrackItem.
		/// </summary>
		internal TrackItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the five-argument Java constructor, cached after the first construction.
		/// </summary>
		static IntPtr id_ctor_Lcom_adobe_primetime_va_plugins_ah_engine_context_Context_Ljava_lang_String_DLjava_lang_Object_Lcom_adobe_primetime_core_ICallback_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah.engine.model.report']/class[@name='TrackItem']/constructor[@name='TrackItem' and count(parameter)=5 and parameter[1][@type='com.adobe.primetime.va.plugins.ah.engine.context.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='double'] and parameter[4][@type='java.lang.Object'] and parameter[5][@type='com.adobe.primetime.core.ICallback']]"
		[Register (".ctor", "(Lcom/adobe/primetime/va/plugins/ah/engine/context/Context;Ljava/lang/String;DLjava/lang/Object;Lcom/adobe/primetime/core/ICallback;)V", "")]
		public unsafe TrackItem (global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Context.Context p0, string p1, double p2, global::Java.Lang.Object p3, global::Com.Adobe.Primetime.Core.ICallback p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The string is turned into a Java local reference before the argument array is built,
			// and the finally block deletes it once construction ends or fails.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// The slots must follow the signature order: Context, String, double, Object,
				// ICallback. Swapping any two would send the wrong JNI value type to the Java
				// constructor.
				JValue *__args = stackalloc JValue [5];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// JValue(double) fills the primitive D slot directly, with no reference to
				// release.
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				// The callback is passed by its Java handle, so a managed implementation must
				// already be bound to a Java peer.
				__args [4] = new JValue (p4);
				// This signature must stay equal to the literal given to GetMethodID below, or the
				// two creation paths would look for different constructors.
				const string __id = "(Lcom/adobe/primetime/va/plugins/ah/engine/context/Context;Ljava/lang/String;DLjava/lang/Object;Lcom/adobe/primetime/core/ICallback;)V";
				if (GetType () != typeof (TrackItem)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				if (id_ctor_Lcom_adobe_primetime_va_plugins_ah_engine_context_Context_Ljava_lang_String_DLjava_lang_Object_Lcom_adobe_primetime_core_ICallback_ == IntPtr.Zero)
					id_ctor_Lcom_adobe_primetime_va_plugins_ah_engine_context_Context_Ljava_lang_String_DLjava_lang_Object_Lcom_adobe_primetime_core_ICallback_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/adobe/primetime/va/plugins/ah/engine/context/Context;Ljava/lang/String;DLjava/lang/Object;Lcom/adobe/primetime/core/ICallback;)V");
				// The new local reference becomes this wrapper's handle, and FinishCreateInstance
				// then runs the Java constructor with the same arguments.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_adobe_primetime_va_plugins_ah_engine_context_Context_Ljava_lang_String_DLjava_lang_Object_Lcom_adobe_primetime_core_ICallback_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_adobe_primetime_va_plugins_ah_engine_context_Context_Ljava_lang_String_DLjava_lang_Object_Lcom_adobe_primetime_core_ICallback_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Each getter hands the returned local reference to GetObject with TransferLocalRef.
		/// GetObject reuses an existing wrapper or creates one, and yields null when Java returns
		/// null.
		/// </summary>
		static IntPtr id_getAssetDao;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah.engine.model.report']/class[@name='TrackItem']/method[@name='getAssetDao' and count(parameter)=0]"
		public unsafe global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.AssetDao AssetDao {
			[Register ("getAssetDao", "()Lcom/adobe/primetime/va/plugins/ah/engine/model/dao/AssetDao;", "GetGetAssetDaoHandler")]
			get {
				if (id_getAssetDao == IntPtr.Zero)
					id_getAssetDao = JNIEnv.GetMethodID (class_ref, "getAssetDao", "()Lcom/adobe/primetime/va/plugins/ah/engine/model/dao/AssetDao;");
				return global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.AssetDao> (JNIEnv.CallObjectMethod (Handle, id_getAssetDao), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getCUserDao;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah.engine.model.report']/class[@name='TrackItem']/method[@name='getCUserDao' and count(parameter)=0]"
		public unsafe global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.CUserDao CUserDao {
			[Register ("getCUserDao", "()Lcom/adobe/primetime/va/plugins/ah/engine/model/dao/CUserDao;", "GetGetCUserDaoHandler")]
			get {
				if (id_getCUserDao == IntPtr.Zero)
					id_getCUserDao = JNIEnv.GetMethodID (class_ref, "getCUserDao", "()Lcom/adobe/primetime/va/plugins/ah/engine/model/dao/CUserDao;");
				return global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.CUserDao> (JNIEnv.CallObjectMethod (Handle, id_getCUserDao), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The callback comes back typed as the ICallback interface, so callers use it only through
		/// that interface.
		/// </summary>
		static IntPtr id_getCallback;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah.engine.model.report']/class[@name='TrackItem']/method[@name='getCallback' and count(parameter)=0]"
		public unsafe global::Com.Adobe.Primetime.Core.ICallback Callback {
			[Register ("getCallback", "()Lcom/adobe/primetime/core/ICallback;", "GetGetCallbackHandler")]
			get {
				if (id_getCallback == IntPtr.Zero)
					id_getCallback = JNIEnv.GetMethodID (class_ref, "getCallback", "()Lcom/adobe/primetime/core/ICallback;");
				// GetObject<ICallback> gives the caller a wrapper for the Java object returned by
				// getCallback.
				return global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.Core.ICallback> (JNIEnv.CallObjectMethod (Handle, id_getCallback), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getEventDao;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah.engine.model.report']/class[@name='TrackItem']/method[@name='getEventDao' and count(parameter)=0]"
		public unsafe global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.EventDao EventDao {
			[Register ("getEventDao", "()Lcom/adobe/primetime/va/plugins/ah/engine/model/dao/EventDao;", "GetGetEventDaoHandler")]
			get {
				if (id_getEventDao == IntPtr.Zero)
					id_getEventDao = JNIEnv.GetMethodID (class_ref, "getEventDao", "()Lcom/adobe/primetime/va/plugins/ah/engine/model/dao/EventDao;");
				return global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.EventDao> (JNIEnv.CallObjectMethod (Handle, id_getEventDao), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Setter and getter IDs are cached separately, so either accessor can be used first.
		/// </summary>
		static IntPtr id_getFilterReport;
		static IntPtr id_setFilterReport_Ljava_lang_Boolean_;
		/// <summary>
		/// The flag is a boxed java.lang.Boolean, so besides true and false it can be a null
		/// reference.
		/// </summary>
		public unsafe global::Java.Lang.Boolean FilterReport {
			[Register ("getFilterReport", "()Ljava/lang/Boolean;", "GetGetFilterReportHandler")]
			get {
				if (id_getFilterReport == IntPtr.Zero)
					id_getFilterReport = JNIEnv.GetMethodID (class_ref, "getFilterReport", "()Ljava/lang/Boolean;");
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallObjectMethod (Handle, id_getFilterReport), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setFilterReport", "(Ljava/lang/Boolean;)V", "GetSetFilterReport_Ljava_lang_Boolean_Handler")]
			set {
				if (id_setFilterReport_Ljava_lang_Boolean_ == IntPtr.Zero)
					id_setFilterReport_Ljava_lang_Boolean_ = JNIEnv.GetMethodID (class_ref, "setFilterReport", "(Ljava/lang/Boolean;)V");
				// The Boolean's existing Java handle goes straight into the slot, so no local
				// reference is created or freed.
				JValue *__args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setFilterReport_Ljava_lang_Boolean_, __args);
			}
		}

		/// <summary>
		/// Meta is typed as a plain Java object, so callers must test or convert it to use a more
		/// specific type.
		/// </summary>
		static IntPtr id_getMeta;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah.engine.model.report']/class[@name='TrackItem']/method[@name='getMeta' and count(parameter)=0]"
		public unsafe global::Java.Lang.Object Meta {
			[Register ("getMeta", "()Ljava/lang/Object;", "GetGetMetaHandler")]
			get {
				if (id_getMeta == IntPtr.Zero)
					id_getMeta = JNIEnv.GetMethodID (class_ref, "getMeta", "()Ljava/lang/Object;");
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getMeta), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Like the other data-access getters, this returns whatever object Java currently holds,
		/// so repeated reads may return different wrappers if Java replaces it.
		/// </summary>
		static IntPtr id_getQoSDao;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah.engine.model.report']/class[@name='TrackItem']/method[@name='getQoSDao' and count(parameter)=0]"
		public unsafe global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.QoSDao QoSDao {
			[Register ("getQoSDao", "()Lcom/adobe/primetime/va/plugins/ah/engine/model/dao/QoSDao;", "GetGetQoSDaoHandler")]
			get {
				if (id_getQoSDao == IntPtr.Zero)
					id_getQoSDao = JNIEnv.GetMethodID (class_ref, "getQoSDao", "()Lcom/adobe/primetime/va/plugins/ah/engine/model/dao/QoSDao;");
				return global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.QoSDao> (JNIEnv.CallObjectMethod (Handle, id_getQoSDao), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The stream data-access object is read on each access, and none of these getters caches
		/// the result.
		/// </summary>
		static IntPtr id_getStreamDao;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah.engine.model.report']/class[@name='TrackItem']/method[@name='getStreamDao' and count(parameter)=0]"
		public unsafe global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.StreamDao StreamDao {
			[Register ("getStreamDao", "()Lcom/adobe/primetime/va/plugins/ah/engine/model/dao/StreamDao;", "GetGetStreamDaoHandler")]
			get {
				if (id_getStreamDao == IntPtr.Zero)
					id_getStreamDao = JNIEnv.GetMethodID (class_ref, "getStreamDao", "()Lcom/adobe/primetime/va/plugins/ah/engine/model/dao/StreamDao;");
				return global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.StreamDao> (JNIEnv.CallObjectMethod (Handle, id_getStreamDao), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
