/*
 * Wraps the Java Clock class so managed code can create one from a plugin manager, a channel and a
 * logger, and later shut it down with Destroy. Construction first allocates the Java object and
 * binds its handle to this peer, then runs the Java constructor with the three arguments. Destroy
 * reuses the same class reference and a method ID it caches lazily. Because the class is sealed,
 * Destroy calls the Java method directly and does not check for a subclass.
 */
using System;
using Android.Runtime;
using Com.Adobe.Primetime.Core.Plugin;
using Com.Adobe.Primetime.Core.Radio;
using Com.Adobe.Primetime.Core;

namespace Com.Adobe.Primetime.VA.Plugins.AH.Engine.Clock
{
    [Register("com/adobe/primetime/va/plugins/ah/engine/clock/Clock", DoNotGenerateAcw=true)]
    public sealed class Clock : Java.Lang.Object
    {
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("com/adobe/primetime/va/plugins/ah/engine/clock/Clock", ref java_class_handle); }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return typeof(Clock); }
        }

        internal Clock(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Constructor method ID, looked up on the first direct construction and reused after that.
        /// </summary>
        static IntPtr id_ctor_Lcom_adobe_primetime_core_plugin_PluginManager_Lcom_adobe_primetime_core_radio_Channel_Lcom_adobe_primetime_core_ILogger_;
        [Register(".ctor", "(Lcom/adobe/primetime/core/plugin/PluginManager;Lcom/adobe/primetime/core/radio/Channel;Lcom/adobe/primetime/core/ILogger;)V", "")]
        public unsafe Clock(PluginManager p0, Channel p1, ILogger p2)
        : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means the runtime is building this peer for an existing
            // Java object, so no new Java instance is made.
            if (Handle != IntPtr.Zero)
                return;
            // The three arguments are packed into a managed JValue array that both creation steps
            // read.
            JValue[] args = new JValue[3];
            args[0] = new JValue(p0);
            args[1] = new JValue(p1);
            args[2] = new JValue(p2);
            if (GetType() != typeof(Clock))
            {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Lcom/adobe/primetime/core/plugin/PluginManager;Lcom/adobe/primetime/core/radio/Channel;Lcom/adobe/primetime/core/ILogger;)V", args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "(Lcom/adobe/primetime/core/plugin/PluginManager;Lcom/adobe/primetime/core/radio/Channel;Lcom/adobe/primetime/core/ILogger;)V", args);
                return;
            }
            if (id_ctor_Lcom_adobe_primetime_core_plugin_PluginManager_Lcom_adobe_primetime_core_radio_Channel_Lcom_adobe_primetime_core_ILogger_ == IntPtr.Zero)
                id_ctor_Lcom_adobe_primetime_core_plugin_PluginManager_Lcom_adobe_primetime_core_radio_Channel_Lcom_adobe_primetime_core_ILogger_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Lcom/adobe/primetime/core/plugin/PluginManager;Lcom/adobe/primetime/core/radio/Channel;Lcom/adobe/primetime/core/ILogger;)V");
            // Allocates the Java object and takes over its local reference before any constructor
            // code runs, so the handle is bound to this peer first; FinishCreateInstance then
            // invokes the constructor.
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Lcom_adobe_primetime_core_plugin_PluginManager_Lcom_adobe_primetime_core_radio_Channel_Lcom_adobe_primetime_core_ILogger_, args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lcom_adobe_primetime_core_plugin_PluginManager_Lcom_adobe_primetime_core_radio_Channel_Lcom_adobe_primetime_core_ILogger_, args);
        }

        static IntPtr id_destroy;
        [Register("destroy", "()V", "")]
        public void Destroy()
        {
            if (id_destroy == IntPtr.Zero)
                id_destroy = JNIEnv.GetMethodID(class_ref, "destroy", "()V");
            // Invokes destroy on the wrapped object; the method ID is fetched on the first call
            // and cached for every later one.
            JNIEnv.CallVoidMethod(Handle, id_destroy);
        }
    }
}
