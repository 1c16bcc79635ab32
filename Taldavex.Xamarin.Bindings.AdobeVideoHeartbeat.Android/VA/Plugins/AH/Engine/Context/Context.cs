/*
 * Gives .NET code access to a Java-side context object through JNI. Each property reads or writes
 * one object-typed Java instance field. The public constructor builds the Java instance from a
 * channel and a logger, and Destroy forwards to the Java destroy method. Field IDs, the
 * constructor's method ID, the Destroy method ID and the class reference are each looked up on
 * first use and then kept in static fields shared by every instance. Getters hand the returned
 * local reference to a managed peer, while setters make a temporary local reference, store it and
 * delete it in a finally block. Every member except the constructors needs a live Handle, set
 * either by the public constructor or by the runtime through the protected (IntPtr,
 * JniHandleOwnership) constructor.
 */
using System;
using Android.Runtime;

namespace Com.Adobe.Primetime.VA.Plugins.AH.Engine.Context
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah.engine.context']/class[@name='Context']"
    [global::Android.Runtime.Register("com/adobe/primetime/va/plugins/ah/engine/context/Context", DoNotGenerateAcw = true)]
    public class Context : global::Java.Lang.Object
    {
        /// <summary>
        /// Cached JNI field ID of the Java field _aamData. Zero means it has not been resolved yet,
        /// and whichever of the getter or setter runs first fills it in.
        /// </summary>
        static IntPtr _aamData_jfieldId;
        [global::Android.Runtime.RegisterAttribute("_aamData")]
        public unsafe global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.AAMDao AamData {
            get {
                // Resolving here also touches class_ref, so the first access to any property also
                // loads and caches the Java class reference.
                if (_aamData_jfieldId == IntPtr.Zero)
                    _aamData_jfieldId = JNIEnv.GetFieldID (class_ref, "_aamData", "Lcom/adobe/primetime/va/plugins/ah/engine/model/dao/AAMDao;");
                // Returns a local reference to the object stored in the field, or IntPtr.Zero when
                // the Java field holds null.
                IntPtr __ret = JNIEnv.GetObjectField (Handle, _aamData_jfieldId);
                // TransferLocalRef gives GetObject ownership of the local reference, so it is
                // released there and must not be deleted here. A zero handle comes back as null.
                return global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.AAMDao> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (_aamData_jfieldId == IntPtr.Zero)
                    _aamData_jfieldId = JNIEnv.GetFieldID (class_ref, "_aamData", "Lcom/adobe/primetime/va/plugins/ah/engine/model/dao/AAMDao;");
                // A null value becomes IntPtr.Zero, so assigning null stores Java null in the
                // field.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    // The Java field keeps its own reference to the stored object, so deleting the
                    // temporary local reference afterwards does not clear the field.
                    JNIEnv.SetField (Handle, _aamData_jfieldId, native_value);
                }
                finally {
                    // Runs even if SetField throws, so repeated sets cannot leak local references
                    // in the JNI frame's limited local-reference table.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Field ID cache for _adobeAnalyticsData. It follows the same lazy-lookup and ownership
        /// rules as AamData above.
        /// </summary>
        static IntPtr _adobeAnalyticsData_jfieldId;
        [global::Android.Runtime.RegisterAttribute("_adobeAnalyticsData")]
        public unsafe global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.AdobeAnalyticsDao AdobeAnalyticsData {
            get {
                if (_adobeAnalyticsData_jfieldId == IntPtr.Zero)
                    _adobeAnalyticsData_jfieldId = JNIEnv.GetFieldID (class_ref, "_adobeAnalyticsData", "Lcom/adobe/primetime/va/plugins/ah/engine/model/dao/AdobeAnalyticsDao;");
                // The reference stored here must be an instance of the declared Java DAO type,
                // because GetObject below wraps it as that type.
                IntPtr __ret = JNIEnv.GetObjectField (Handle, _adobeAnalyticsData_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.AdobeAnalyticsDao> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (_adobeAnalyticsData_jfieldId == IntPtr.Zero)
                    _adobeAnalyticsData_jfieldId = JNIEnv.GetFieldID (class_ref, "_adobeAnalyticsData", "Lcom/adobe/primetime/va/plugins/ah/engine/model/dao/AdobeAnalyticsDao;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    JNIEnv.SetField (Handle, _adobeAnalyticsData_jfieldId, native_value);
                }
                finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Field ID cache for _assetData. The get and set paths match AamData: lazy lookup,
        /// ownership transferred on read, and the temporary reference deleted on write.
        /// </summary>
        static IntPtr _assetData_jfieldId;
        [global::Android.Runtime.RegisterAttribute("_assetData")]
        public unsafe global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.AssetDao AssetData {
            get {
                if (_assetData_jfieldId == IntPtr.Zero)
                    _assetData_jfieldId = JNIEnv.GetFieldID (class_ref, "_assetData", "Lcom/adobe/primetime/va/plugins/ah/engine/model/dao/AssetDao;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, _assetData_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.AssetDao> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (_assetData_jfieldId == IntPtr.Zero)
                    _assetData_jfieldId = JNIEnv.GetFieldID (class_ref, "_assetData", "Lcom/adobe/primetime/va/plugins/ah/engine/model/dao/AssetDao;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    JNIEnv.SetField (Handle, _assetData_jfieldId, native_value);
                }
                finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Field ID cache for _channel. Unlike the other fields its type comes from the core radio
        /// package, and it is the same type the public constructor takes as its first argument.
        /// </summary>
        static IntPtr _channel_jfieldId;
        [global::Android.Runtime.RegisterAttribute("_channel")]
        public unsafe global::Com.Adobe.Primetime.Core.Radio.Channel Channel {
            get {
                if (_channel_jfieldId == IntPtr.Zero)
                    _channel_jfieldId = JNIEnv.GetFieldID (class_ref, "_channel", "Lcom/adobe/primetime/core/radio/Channel;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, _channel_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.Core.Radio.Channel> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (_channel_jfieldId == IntPtr.Zero)
                    _channel_jfieldId = JNIEnv.GetFieldID (class_ref, "_channel", "Lcom/adobe/primetime/core/radio/Channel;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    JNIEnv.SetField (Handle, _channel_jfieldId, native_value);
                }
                finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Field ID cache for _cuserData. The descriptor string must match the Java field's
        /// declared type exactly, or GetFieldID fails when the property is first used.
        /// </summary>
        static IntPtr _cuserData_jfieldId;
        [global::Android.Runtime.RegisterAttribute("_cuserData")]
        public unsafe global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.CUserDao CuserData {
            get {
                if (_cuserData_jfieldId == IntPtr.Zero)
                    _cuserData_jfieldId = JNIEnv.GetFieldID (class_ref, "_cuserData", "Lcom/adobe/primetime/va/plugins/ah/engine/model/dao/CUserDao;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, _cuserData_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.CUserDao> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (_cuserData_jfieldId == IntPtr.Zero)
                    _cuserData_jfieldId = JNIEnv.GetFieldID (class_ref, "_cuserData", "Lcom/adobe/primetime/va/plugins/ah/engine/model/dao/CUserDao;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    JNIEnv.SetField (Handle, _cuserData_jfieldId, native_value);
                }
                finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Field ID cache for _qosData. It is resolved once and reused for all instances, because a
        /// JNI field ID belongs to the class, not to an object.
        /// </summary>
        static IntPtr _qosData_jfieldId;
        [global::Android.Runtime.RegisterAttribute("_qosData")]
        public unsafe global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.QoSDao QosData {
            get {
                if (_qosData_jfieldId == IntPtr.Zero)
                    _qosData_jfieldId = JNIEnv.GetFieldID (class_ref, "_qosData", "Lcom/adobe/primetime/va/plugins/ah/engine/model/dao/QoSDao;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, _qosData_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.QoSDao> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (_qosData_jfieldId == IntPtr.Zero)
                    _qosData_jfieldId = JNIEnv.GetFieldID (class_ref, "_qosData", "Lcom/adobe/primetime/va/plugins/ah/engine/model/dao/QoSDao;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    JNIEnv.SetField (Handle, _qosData_jfieldId, native_value);
                }
                finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Field ID cache for _serviceProviderData. It uses the same pattern as the properties
        /// above.
        /// </summary>
        static IntPtr _serviceProviderData_jfieldId;
        [global::Android.Runtime.RegisterAttribute("_serviceProviderData")]
        public unsafe global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.ServiceProviderDao ServiceProviderData {
            get {
                if (_serviceProviderData_jfieldId == IntPtr.Zero)
                    _serviceProviderData_jfieldId = JNIEnv.GetFieldID (class_ref, "_serviceProviderData", "Lcom/adobe/primetime/va/plugins/ah/engine/model/dao/ServiceProviderDao;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, _serviceProviderData_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.ServiceProviderDao> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (_serviceProviderData_jfieldId == IntPtr.Zero)
                    _serviceProviderData_jfieldId = JNIEnv.GetFieldID (class_ref, "_serviceProviderData", "Lcom/adobe/primetime/va/plugins/ah/engine/model/dao/ServiceProviderDao;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    JNIEnv.SetField (Handle, _serviceProviderData_jfieldId, native_value);
                }
                finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Field ID cache for _sessionData. It uses the same pattern as the properties above.
        /// </summary>
        static IntPtr _sessionData_jfieldId;
        [global::Android.Runtime.RegisterAttribute("_sessionData")]
        public unsafe global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.SessionDao SessionData {
            get {
                if (_sessionData_jfieldId == IntPtr.Zero)
                    _sessionData_jfieldId = JNIEnv.GetFieldID (class_ref, "_sessionData", "Lcom/adobe/primetime/va/plugins/ah/engine/model/dao/SessionDao;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, _sessionData_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.SessionDao> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (_sessionData_jfieldId == IntPtr.Zero)
                    _sessionData_jfieldId = JNIEnv.GetFieldID (class_ref, "_sessionData", "Lcom/adobe/primetime/va/plugins/ah/engine/model/dao/SessionDao;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    JNIEnv.SetField (Handle, _sessionData_jfieldId, native_value);
                }
                finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Field ID cache for _streamData. It uses the same pattern as the properties above.
        /// </summary>
        static IntPtr _streamData_jfieldId;
        [global::Android.Runtime.RegisterAttribute("_streamData")]
        public unsafe global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.StreamDao StreamData {
            get {
                if (_streamData_jfieldId == IntPtr.Zero)
                    _streamData_jfieldId = JNIEnv.GetFieldID (class_ref, "_streamData", "Lcom/adobe/primetime/va/plugins/ah/engine/model/dao/StreamDao;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, _streamData_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.StreamDao> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (_streamData_jfieldId == IntPtr.Zero)
                    _streamData_jfieldId = JNIEnv.GetFieldID (class_ref, "_streamData", "Lcom/adobe/primetime/va/plugins/ah/engine/model/dao/StreamDao;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    JNIEnv.SetField (Handle, _streamData_jfieldId, native_value);
                }
                finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Field ID cache for _userData, the last of the field-backed properties. It uses the same
        /// pattern as the properties above.
        /// </summary>
        static IntPtr _userData_jfieldId;
        [global::Android.Runtime.RegisterAttribute("_userData")]
        public unsafe global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.UserDao UserData {
            get {
                if (_userData_jfieldId == IntPtr.Zero)
                    _userData_jfieldId = JNIEnv.GetFieldID (class_ref, "_userData", "Lcom/adobe/primetime/va/plugins/ah/engine/model/dao/UserDao;");
                IntPtr __ret = JNIEnv.GetObjectField (Handle, _userData_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.UserDao> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (_userData_jfieldId == IntPtr.Zero)
                    _userData_jfieldId = JNIEnv.GetFieldID (class_ref, "_userData", "Lcom/adobe/primetime/va/plugins/ah/engine/model/dao/UserDao;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    JNIEnv.SetField (Handle, _userData_jfieldId, native_value);
                }
                finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Holds the Java class reference once FindClass has filled it through the ref argument.
        /// Later reads of class_ref reuse it instead of searching again.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                // The slash-separated name must match the Java class exactly. Every field ID and
                // method ID in this class is resolved against the result.
                return JNIEnv.FindClass ("com/adobe/primetime/va/plugins/ah/engine/context/Context", ref java_class_handle);
            }
        }

        /// <summary>
        /// Destroy compares against these two members to choose between a virtual call and a
        /// non-virtual call.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (Context); }
        }

        /// <summary>
        /// Used when a Java object already exists and needs a managed peer. transfer decides
        /// whether this peer takes ownership of javaReference.
        /// </summary>
        protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Cached method ID of the Java constructor taking (Channel, ILogger). It is used only when
        /// the object being built is exactly Context, not a subclass.
        /// </summary>
        static IntPtr id_ctor_Lcom_adobe_primetime_core_radio_Channel_Lcom_adobe_primetime_core_ILogger_;
        [global::Android.Runtime.RegisterAttribute(".ctor", "(Lcom/adobe/primetime/core/radio/Channel;Lcom/adobe/primetime/core/ILogger;)V", "")]
        public unsafe Context (global::Com.Adobe.Primetime.Core.Radio.Channel p0, global::Com.Adobe.Primetime.Core.ILogger p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle here means the base constructor has already attached a Java
            // object. Returning early avoids creating a second Java instance.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "(Lcom/adobe/primetime/core/radio/Channel;Lcom/adobe/primetime/core/ILogger;)V";
            // One JValue per constructor parameter, in the same order as the signature string.
            // Stack allocation means the array is valid only for the duration of this call.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            // For a managed subclass, the instance is created from GetType() and the signature
            // string, so the Java class registered for that subclass is built and Java can see its
            // overrides. The cached method ID belongs to Context, so it cannot be used on this
            // path.
            if (GetType () != typeof (Context)) {
                SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), __id, __args),
                        JniHandleOwnership.TransferLocalRef);
                // The Java constructor runs only after SetHandle, so callbacks made during
                // construction can already find this managed peer.
                JNIEnv.FinishCreateInstance (Handle, __id, __args);
                return;
            }

            // On the exact-type path the constructor ID is looked up once and reused for every
            // later instance.
            if (id_ctor_Lcom_adobe_primetime_core_radio_Channel_Lcom_adobe_primetime_core_ILogger_ == IntPtr.Zero)
                id_ctor_Lcom_adobe_primetime_core_radio_Channel_Lcom_adobe_primetime_core_ILogger_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/adobe/primetime/core/radio/Channel;Lcom/adobe/primetime/core/ILogger;)V");
            SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_adobe_primetime_core_radio_Channel_Lcom_adobe_primetime_core_ILogger_, __args),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_adobe_primetime_core_radio_Channel_Lcom_adobe_primetime_core_ILogger_, __args);
        }

        /// <summary>
        /// Caches the marshalling delegate that Java invokes when destroy is called on an object
        /// whose managed class overrides Destroy.
        /// </summary>
        static Delegate cb_destroy;
#pragma warning disable 0169
        /// <summary>
        /// Reached by name through the third argument of the Register attribute on Destroy, not
        /// called directly from C#. This is why warning 0169 is suppressed around it.
        /// </summary>
        static Delegate GetDestroyHandler ()
        {
            // The delegate is created once and then kept in cb_destroy, so every Java-to-managed
            // call reuses the same wrapper.
            if (cb_destroy == null)
                cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
            return cb_destroy;
        }

        /// <summary>
        /// Entry point from Java into managed code. It finds the existing managed peer for
        /// native__this and calls the virtual Destroy, so any override runs.
        /// </summary>
        static void n_Destroy (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because the reference belongs to the JNI call frame, not to
            // this peer.
            global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Context.Context __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Context.Context> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Destroy ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached method ID of destroy. It is used only on the virtual-call path below.
        /// </summary>
        static IntPtr id_destroy;
        [global::Android.Runtime.RegisterAttribute ("destroy", "()V", "GetDestroyHandler")]
        public virtual unsafe void Destroy ()
        {
            if (id_destroy == IntPtr.Zero)
                id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
            // When the object is exactly Context, a normal virtual call is enough. For a subclass,
            // the non-virtual call runs the Java Context.destroy itself, so base.Destroy() from a
            // managed override reaches the Java implementation instead of dispatching back into
            // the override. That path looks its method ID up again on every call.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_destroy);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "destroy", "()V"));
        }

    }
}
