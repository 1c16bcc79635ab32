/*
 * Exposes a Java data-holder class to .NET with three properties: a report suite id string, an SSL
 * flag held as a java.lang.Boolean object, and a tracking server string. Each property getter or
 * setter calls the matching Java accessor through JNI. Method IDs are looked up once and cached in
 * static fields. Each accessor also has a static callback pair, a cached delegate plus an n_
 * function, named in its Register attribute. Through these, Java code calling the accessor on a
 * managed subclass is routed back into the managed property.
 */
using System;
using Android.Runtime;

namespace Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah.engine.model.dao']/class[@name='AdobeAnalyticsDao']"
    [global::Android.Runtime.Register("com/adobe/primetime/va/plugins/ah/engine/model/dao/AdobeAnalyticsDao", DoNotGenerateAcw = true)]
    public class AdobeAnalyticsDao : global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.Dao
    {
        /// <summary>
        /// Cached JNI class reference, zero until the first read of class_ref. JNIEnv.FindClass
        /// fills it through the ref argument and returns it on later reads.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Every method ID lookup and every instance creation in this class goes through this class
        /// reference.
        /// </summary>
        internal static IntPtr class_ref {
            get { return JNIEnv.FindClass ("com/adobe/primetime/va/plugins/ah/engine/model/dao/AdobeAnalyticsDao", ref java_class_handle); }
        }

        /// <summary>
        /// Cached ID of the no-argument Java constructor, with signature "()V" (no parameters, void
        /// return). It stays zero until that constructor is first used on this exact type.
        /// </summary>
        static IntPtr id_ctor;
        /// <summary>
        /// Cached ID of the Java copy-style constructor that takes another instance of this class.
        /// </summary>
        static IntPtr id_ctor_Lcom_adobe_primetime_va_plugins_ah_engine_model_dao_AdobeAnalyticsDao_;

        /// <summary>
        /// Gives the base class and the non-virtual calls below the Java class that declares these
        /// accessors.
        /// </summary>
        protected override global::System.IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// The accessors compare GetType() against this to decide whether a plain virtual Java call
        /// is enough.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (AdobeAnalyticsDao); }
        }

        /// <summary>
        /// Wraps an existing Java object. The transfer value tells the wrapper whether it takes
        /// over the given JNI reference.
        /// </summary>
        protected AdobeAnalyticsDao (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah.engine.model.dao']/class[@name='AdobeAnalyticsDao']/constructor[@name='AdobeAnalyticsDao' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public AdobeAnalyticsDao () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means a Java object is already attached to this wrapper, so
            // creating another would leave two Java objects for one managed instance.
            if (Handle != IntPtr.Zero)
                return;

            // For a managed subclass, the Java instance is created from the subclass's own type.
            // Java then gets a peer whose overridden accessors can reach the managed overrides.
            if (GetType () != typeof (AdobeAnalyticsDao)) {
                SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V", new global::Android.Runtime.JValue[0]),
                        JniHandleOwnership.TransferLocalRef);
                // StartCreateInstance only allocates; this call runs the Java constructor on the
                // new handle.
                global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V", new global::Android.Runtime.JValue[0]);
                return;
            }

            // The constructor ID is resolved once, then reused by later instances of this exact
            // type.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");

            // TransferLocalRef hands the new local reference to the wrapper, which owns it from
            // here on.
            SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
                    JniHandleOwnership.TransferLocalRef);
            global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah.engine.model.dao']/class[@name='AdobeAnalyticsDao']/constructor[@name='AdobeAnalyticsDao' and count(parameter)=1 and parameter[1][@type='com.adobe.primetime.va.plugins.ah.engine.model.dao.AdobeAnalyticsDao']]"
        [global::Android.Runtime.Register (".ctor", "(Lcom/adobe/primetime/va/plugins/ah/engine/model/dao/AdobeAnalyticsDao;)V", "")]
        public unsafe AdobeAnalyticsDao (global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.AdobeAnalyticsDao p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // As in the no-argument constructor, an already attached Java object ends construction
            // here.
            if (Handle != IntPtr.Zero)
                return;

            const global::System.String __id = "(Lcom/adobe/primetime/va/plugins/ah/engine/model/dao/AdobeAnalyticsDao;)V";
            // The single constructor argument lives in a one-element stack buffer, valid only for
            // the rest of this constructor.
            JValue* __args = stackalloc JValue [1];
            // The JValue carries p0's Java reference into the constructor call.
            __args [0] = new JValue (p0);
            // Subclass instances use the type-based creation path with the same signature and
            // argument buffer.
            if (GetType () != typeof (AdobeAnalyticsDao)) {
                SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, __id, __args);
                return;
            }

            // The constructor ID is cached on the first exact-type construction.
            if (id_ctor_Lcom_adobe_primetime_va_plugins_ah_engine_model_dao_AdobeAnalyticsDao_ == IntPtr.Zero)
                id_ctor_Lcom_adobe_primetime_va_plugins_ah_engine_model_dao_AdobeAnalyticsDao_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/adobe/primetime/va/plugins/ah/engine/model/dao/AdobeAnalyticsDao;)V");

            SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_adobe_primetime_va_plugins_ah_engine_model_dao_AdobeAnalyticsDao_, __args),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_adobe_primetime_va_plugins_ah_engine_model_dao_AdobeAnalyticsDao_, __args);
        }

        /// <summary>
        /// Cached callback delegate. The getter's Register attribute names
        /// GetGetReportSuiteIdHandler, and the runtime calls that handler to obtain this delegate.
        /// </summary>
        static Delegate cb_getReportSuiteId;
#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate at most once. JNINativeWrapper.CreateDelegate wraps
        /// n_GetReportSuiteId so exceptions thrown inside it are handled by the runtime.
        /// </summary>
        static Delegate GetGetReportSuiteIdHandler ()
        {
            if (cb_getReportSuiteId == null)
                cb_getReportSuiteId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReportSuiteId);
            return cb_getReportSuiteId;
        }

        /// <summary>
        /// Runs when Java calls getReportSuiteId on a managed subclass. It finds the managed
        /// wrapper for the Java object without taking over its reference, then reads the virtual
        /// property so any override applies. It returns a new Java string as a local reference.
        /// </summary>
        static IntPtr n_GetReportSuiteId (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.AdobeAnalyticsDao __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.AdobeAnalyticsDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.ReportSuiteId);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the setter callback, named in the setter's Register attribute.
        /// </summary>
        static Delegate cb_setReportSuiteId_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetReportSuiteId_Ljava_lang_String_Handler ()
        {
            if (cb_setReportSuiteId_Ljava_lang_String_ == null)
                cb_setReportSuiteId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetReportSuiteId_Ljava_lang_String_);
            return cb_setReportSuiteId_Ljava_lang_String_;
        }

        /// <summary>
        /// Runs when Java calls setReportSuiteId on a managed subclass. The incoming Java string
        /// becomes a managed string, and the caller keeps ownership of its reference.
        /// </summary>
        static void n_SetReportSuiteId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.AdobeAnalyticsDao __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.AdobeAnalyticsDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.ReportSuiteId = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// These two IDs are cached on first use and serve only the exact-type path.
        /// </summary>
        static IntPtr id_getReportSuiteId;
        static IntPtr id_setReportSuiteId_Ljava_lang_String_;
        /// <summary>
        /// Virtual so that subclasses can override it. The Java-to-managed callbacks above read and
        /// write through this property.
        /// </summary>
        public virtual unsafe string ReportSuiteId {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah.engine.model.dao']/class[@name='AdobeAnalyticsDao']/method[@name='getReportSuiteId' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getReportSuiteId", "()Ljava/lang/String;", "GetGetReportSuiteIdHandler")]
            get {
                if (id_getReportSuiteId == IntPtr.Zero)
                    id_getReportSuiteId = JNIEnv.GetMethodID (class_ref, "getReportSuiteId", "()Ljava/lang/String;");
                // For this exact type, a normal virtual Java call is used. For a subclass, the
                // call is non-virtual on ThresholdClass, so Java does not dispatch back into the
                // managed override and loop endlessly. That branch looks up the method ID on every
                // call.
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getReportSuiteId), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getReportSuiteId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah.engine.model.dao']/class[@name='AdobeAnalyticsDao']/method[@name='setReportSuiteId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register ("setReportSuiteId", "(Ljava/lang/String;)V", "GetSetReportSuiteId_Ljava_lang_String_Handler")]
            set {
                if (id_setReportSuiteId_Ljava_lang_String_ == IntPtr.Zero)
                    id_setReportSuiteId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setReportSuiteId", "(Ljava/lang/String;)V");
                // NewString creates a local reference that this setter owns.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    // The one-element argument buffer passes the Java string to setReportSuiteId.
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_value);
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod (Handle, id_setReportSuiteId_Ljava_lang_String_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setReportSuiteId", "(Ljava/lang/String;)V"), __args);
                } finally {
                    // The local string reference is released in finally, even when the Java call
                    // throws.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Cached callback delegate for getSsl, named in the Ssl getter's Register attribute.
        /// </summary>
        static Delegate cb_getSsl;
#pragma warning disable 0169
        static Delegate GetGetSslHandler ()
        {
            if (cb_getSsl == null)
                cb_getSsl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSsl);
            return cb_getSsl;
        }

        /// <summary>
        /// Runs when Java calls getSsl on a managed subclass. It reads the managed Ssl property and
        /// hands Java a local reference to that Boolean object.
        /// </summary>
        static IntPtr n_GetSsl (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.AdobeAnalyticsDao __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.AdobeAnalyticsDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Ssl);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback delegate for setSsl, named in the Ssl setter's Register attribute.
        /// </summary>
        static Delegate cb_setSsl_Ljava_lang_Boolean_;
#pragma warning disable 0169
        static Delegate GetSetSsl_Ljava_lang_Boolean_Handler ()
        {
            if (cb_setSsl_Ljava_lang_Boolean_ == null)
                cb_setSsl_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSsl_Ljava_lang_Boolean_);
            return cb_setSsl_Ljava_lang_Boolean_;
        }

        /// <summary>
        /// Runs when Java calls setSsl on a managed subclass. It wraps the incoming Boolean
        /// reference without taking ownership and assigns it to the managed property.
        /// </summary>
        static void n_SetSsl_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.AdobeAnalyticsDao __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.AdobeAnalyticsDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Boolean p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Ssl = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID caches for getSsl and setSsl.
        /// </summary>
        static IntPtr id_getSsl;
        static IntPtr id_setSsl_Ljava_lang_Boolean_;
        /// <summary>
        /// The Java signatures use the boxed type "Ljava/lang/Boolean;", not the primitive "Z". The
        /// property therefore exchanges a Java Boolean object rather than a .NET bool.
        /// </summary>
        public virtual unsafe global::Java.Lang.Boolean Ssl {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah.engine.model.dao']/class[@name='AdobeAnalyticsDao']/method[@name='getSsl' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getSsl", "()Ljava/lang/Boolean;", "GetGetSslHandler")]
            get {
                if (id_getSsl == IntPtr.Zero)
                    id_getSsl = JNIEnv.GetMethodID (class_ref, "getSsl", "()Ljava/lang/Boolean;");
                // The returned local reference is passed with TransferLocalRef, so the Boolean
                // wrapper obtained here owns it.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallObjectMethod (Handle, id_getSsl), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSsl", "()Ljava/lang/Boolean;")), JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah.engine.model.dao']/class[@name='AdobeAnalyticsDao']/method[@name='setSsl' and count(parameter)=1 and parameter[1][@type='java.lang.Boolean']]"
            [global::Android.Runtime.Register ("setSsl", "(Ljava/lang/Boolean;)V", "GetSetSsl_Ljava_lang_Boolean_Handler")]
            set {
                // The setSsl ID is cached on the first exact-type call.
                if (id_setSsl_Ljava_lang_Boolean_ == IntPtr.Zero)
                    id_setSsl_Ljava_lang_Boolean_ = JNIEnv.GetMethodID (class_ref, "setSsl", "(Ljava/lang/Boolean;)V");
                // The setter passes value's existing Java reference and creates no new local
                // reference. Unlike the string setters, it therefore has nothing to delete
                // afterwards.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                // The same exact-type and subclass split as the other accessors, to avoid
                // managed-override recursion.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_setSsl_Ljava_lang_Boolean_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSsl", "(Ljava/lang/Boolean;)V"), __args);
            }
        }

        /// <summary>
        /// Cached callback delegate for getTrackingServer, named in the TrackingServer getter's
        /// Register attribute.
        /// </summary>
        static Delegate cb_getTrackingServer;
#pragma warning disable 0169
        static Delegate GetGetTrackingServerHandler ()
        {
            if (cb_getTrackingServer == null)
                cb_getTrackingServer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTrackingServer);
            return cb_getTrackingServer;
        }

        /// <summary>
        /// Runs when Java calls getTrackingServer on a managed subclass. It returns the managed
        /// property value as a new Java string local reference.
        /// </summary>
        static IntPtr n_GetTrackingServer (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.AdobeAnalyticsDao __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.AdobeAnalyticsDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.TrackingServer);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback delegate for setTrackingServer, named in the TrackingServer setter's
        /// Register attribute.
        /// </summary>
        static Delegate cb_setTrackingServer_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetTrackingServer_Ljava_lang_String_Handler ()
        {
            if (cb_setTrackingServer_Ljava_lang_String_ == null)
                cb_setTrackingServer_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTrackingServer_Ljava_lang_String_);
            return cb_setTrackingServer_Ljava_lang_String_;
        }

        /// <summary>
        /// Runs when Java calls setTrackingServer on a managed subclass. It converts the Java
        /// string to a managed string and assigns the property.
        /// </summary>
        static void n_SetTrackingServer_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.AdobeAnalyticsDao __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.AdobeAnalyticsDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.TrackingServer = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID caches for getTrackingServer and setTrackingServer.
        /// </summary>
        static IntPtr id_getTrackingServer;
        static IntPtr id_setTrackingServer_Ljava_lang_String_;
        public virtual unsafe string TrackingServer {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah.engine.model.dao']/class[@name='AdobeAnalyticsDao']/method[@name='getTrackingServer' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getTrackingServer", "()Ljava/lang/String;", "GetGetTrackingServerHandler")]
            get {
                if (id_getTrackingServer == IntPtr.Zero)
                    id_getTrackingServer = JNIEnv.GetMethodID (class_ref, "getTrackingServer", "()Ljava/lang/String;");
                // The result's local reference is consumed by GetString under TransferLocalRef,
                // which yields a managed string.
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getTrackingServer), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTrackingServer", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah.engine.model.dao']/class[@name='AdobeAnalyticsDao']/method[@name='setTrackingServer' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register ("setTrackingServer", "(Ljava/lang/String;)V", "GetSetTrackingServer_Ljava_lang_String_Handler")]
            set {
                if (id_setTrackingServer_Ljava_lang_String_ == IntPtr.Zero)
                    id_setTrackingServer_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setTrackingServer", "(Ljava/lang/String;)V");
                // This setter owns the local string reference made here until finally releases it.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_value);
                    // Exact type makes a virtual call; a subclass makes a non-virtual call on
                    // ThresholdClass.
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod (Handle, id_setTrackingServer_Ljava_lang_String_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTrackingServer", "(Ljava/lang/String;)V"), __args);
                } finally {
                    // Deleting the reference in finally means repeated sets, or a Java call that
                    // throws, do not build up local references.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
    }
}
