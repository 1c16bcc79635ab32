/*
 * Binds the Java ReportFactory, which is built from a Context and a logger and turns a TrackItem
 * into a Report. A managed call to CreateReportForItem invokes the Java method and wraps the
 * returned Java object. When a managed subclass overrides the method, Java calls come back through
 * n_CreateReportForItem, which wraps the Java arguments, calls the override and returns a new
 * local reference to its result. Construction binds the Java object to this peer before the Java
 * constructor runs.
 */
using System;
using Android.Runtime;
using Com.Adobe.Primetime.Core;
using Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Report;

namespace Com.Adobe.Primetime.VA.Plugins.AH.Engine.Context
{
    [Register("com/adobe/primetime/va/plugins/ah/engine/context/ReportFactory", DoNotGenerateAcw=true)]
    public class ReportFactory : global::Java.Lang.Object
    {
        /// <summary>
        /// Global class reference, filled by the first read of class_ref and shared by construction
        /// and CreateReportForItem.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass ("com/adobe/primetime/va/plugins/ah/engine/context/ReportFactory", ref java_class_handle); }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return typeof (ReportFactory); }
        }

        /// <summary>
        /// Lets the runtime wrap a Java object it already holds, such as native__this in the
        /// callback below.
        /// </summary>
        protected ReportFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Cached callback delegate, created on the first request and handed out after that.
        /// </summary>
        static Delegate cb_createReportForItem_Lcom_adobe_primetime_va_plugins_ah_engine_model_report_TrackItem_;
        /// <summary>
        /// Named as the connector in the Register attribute on CreateReportForItem; the runtime
        /// uses the delegate it returns when a managed subclass overrides that method.
        /// </summary>
        static Delegate GetCreateReportForItem_Lcom_adobe_primetime_va_plugins_ah_engine_model_report_TrackItem_Handler ()
        {
            if (cb_createReportForItem_Lcom_adobe_primetime_va_plugins_ah_engine_model_report_TrackItem_ == null)
                cb_createReportForItem_Lcom_adobe_primetime_va_plugins_ah_engine_model_report_TrackItem_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateReportForItem_Lcom_adobe_primetime_va_plugins_ah_engine_model_report_TrackItem_);
            return cb_createReportForItem_Lcom_adobe_primetime_va_plugins_ah_engine_model_report_TrackItem_;
        }

        /// <summary>
        /// Java-to-managed path: native__this is the Java object and native_p0 the TrackItem
        /// argument.
        /// </summary>
        static IntPtr n_CreateReportForItem_Lcom_adobe_primetime_va_plugins_ah_engine_model_report_TrackItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // DoNotTransfer because the JNI caller still owns these local references.
            ReportFactory __this = global::Java.Lang.Object.GetObject<ReportFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Report.TrackItem p0 = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Report.TrackItem> (native_p0, JniHandleOwnership.DoNotTransfer);
            // The Java caller receives a new local reference to the managed result rather than the
            // peer's own handle.
            IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.CreateReportForItem (p0));
            return __ret;
        }

        /// <summary>
        /// Constructor method ID, looked up on the first direct construction and cached.
        /// </summary>
        static IntPtr id_ctor_Lcom_adobe_primetime_va_plugins_ah_engine_context_Context_Lcom_adobe_primetime_core_ILogger_;
        [Register (".ctor", "(Lcom/adobe/primetime/va/plugins/ah/engine/context/Context;Lcom/adobe/primetime/core/ILogger;)V", "")]
        public unsafe ReportFactory (global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Context.Context p0, global::Com.Adobe.Primetime.Core.ILogger p1)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means the runtime is activating this peer for an existing Java
            // object, so construction stops here.
            if (Handle != IntPtr.Zero)
                return;

            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            // A managed subclass maps to its own Java class, so it is created by type and
            // signature rather than with the cached ReportFactory constructor ID.
            if (GetType () != typeof (ReportFactory)) {
                SetHandle (
                    JNIEnv.StartCreateInstance (GetType (), "(Lcom/adobe/primetime/va/plugins/ah/engine/context/Context;Lcom/adobe/primetime/core/ILogger;)V", __args),
                    JniHandleOwnership.TransferLocalRef);
                // The Java constructor runs only after SetHandle has bound the allocation to this
                // peer.
                JNIEnv.FinishCreateInstance (Handle, "(Lcom/adobe/primetime/va/plugins/ah/engine/context/Context;Lcom/adobe/primetime/core/ILogger;)V", __args);
                return;
            }

            if (id_ctor_Lcom_adobe_primetime_va_plugins_ah_engine_context_Context_Lcom_adobe_primetime_core_ILogger_ == IntPtr.Zero)
                id_ctor_Lcom_adobe_primetime_va_plugins_ah_engine_context_Context_Lcom_adobe_primetime_core_ILogger_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/adobe/primetime/va/plugins/ah/engine/context/Context;Lcom/adobe/primetime/core/ILogger;)V");
            // Direct construction: allocate with the cached ID and take over the local reference,
            // then run the constructor with the Context and logger.
            SetHandle (
                JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_adobe_primetime_va_plugins_ah_engine_context_Context_Lcom_adobe_primetime_core_ILogger_, __args),
                JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_adobe_primetime_va_plugins_ah_engine_context_Context_Lcom_adobe_primetime_core_ILogger_, __args);
        }

        /// <summary>
        /// Method ID for createReportForItem, fetched on the first managed call.
        /// </summary>
        static IntPtr id_createReportForItem_Lcom_adobe_primetime_va_plugins_ah_engine_model_report_TrackItem_;
        [Register ("createReportForItem", "(Lcom/adobe/primetime/va/plugins/ah/engine/model/report/TrackItem;)Lcom/adobe/primetime/va/plugins/ah/engine/model/report/Report;", "GetCreateReportForItem_Lcom_adobe_primetime_va_plugins_ah_engine_model_report_TrackItem_Handler")]
        public virtual unsafe global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Report.Report CreateReportForItem (global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Report.TrackItem p0)
        {
            if (id_createReportForItem_Lcom_adobe_primetime_va_plugins_ah_engine_model_report_TrackItem_ == IntPtr.Zero)
                id_createReportForItem_Lcom_adobe_primetime_va_plugins_ah_engine_model_report_TrackItem_ = JNIEnv.GetMethodID (class_ref, "createReportForItem", "(Lcom/adobe/primetime/va/plugins/ah/engine/model/report/TrackItem;)Lcom/adobe/primetime/va/plugins/ah/engine/model/report/Report;");

            // One argument slot holding the TrackItem reference for the call.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Report.Report __ret;
            // An object of exactly this binding type gets a virtual call. For a managed subclass
            // the Java implementation is called nonvirtually, so a base call from an override does
            // not dispatch back into the override itself.
            if (GetType () == ThresholdType)
                __ret = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Report.Report> (JNIEnv.CallObjectMethod (Handle, id_createReportForItem_Lcom_adobe_primetime_va_plugins_ah_engine_model_report_TrackItem_, __args), JniHandleOwnership.TransferLocalRef);
            else
                __ret = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Report.Report> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createReportForItem", "(Lcom/adobe/primetime/va/plugins/ah/engine/model/report/TrackItem;)Lcom/adobe/primetime/va/plugins/ah/engine/model/report/Report;"), __args), JniHandleOwnership.TransferLocalRef);
            // GetObject took over the returned local reference through TransferLocalRef, so the
            // wrapper is the only owner of that reference.
            return __ret;
        }
    }
}
