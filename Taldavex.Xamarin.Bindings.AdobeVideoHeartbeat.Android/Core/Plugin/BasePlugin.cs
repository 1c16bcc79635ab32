/*
 * Wraps a Java plugin base class in a managed peer, so .NET code can construct it, read and write
 * its protected Java fields, and call its lifecycle and data methods through JNI. Each member
 * looks up its JNI class, field or method ID on first use, caches it in a static, and then acts on
 * the Java object behind Handle. A call goes to the Java method virtually when the object is
 * exactly this type. When the object is a managed subclass, the call goes non-virtually to this
 * Java class's implementation. In the other direction, each Get...Handler method builds a cached
 * delegate to an n_ method, which finds the managed peer for the Java object and invokes the
 * managed virtual member. Local JNI references created for arguments are released in finally
 * blocks after the call returns.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Adobe.Primetime.Core.Plugin {
  /// <summary>
  /// Binds this managed type to the named Java class. DoNotGenerateAcw means no Java wrapper class
  /// is generated for this type itself, because the Java class already exists.
  /// </summary>
  [global::Android.Runtime.Register ("com/adobe/primetime/core/plugin/BasePlugin", DoNotGenerateAcw=true)]
  public class BasePlugin : global::Java.Lang.Object, global::Com.Adobe.Primetime.Core.Plugin.IPlugin {
    /// <summary>
    /// Holds the class reference that FindClass fills in. The new modifier hides the inherited
    /// member of the same name, so this binding keeps its own cached class.
    /// </summary>
    internal static new IntPtr java_class_handle;
    internal static new IntPtr class_ref {
      get {
        // Because the handle is passed by ref, the class is looked up only while the cached handle
        // is still zero. Every later access returns the stored handle, and every field and method
        // ID below is resolved against it.
        return JNIEnv.FindClass ("com/adobe/primetime/core/plugin/BasePlugin", ref java_class_handle); }
    }

    /// <summary>
    /// This is the Java class whose own method bodies run on the non-virtual call path that each
    /// member below takes for managed subclasses.
    /// </summary>
    protected override IntPtr ThresholdClass {
      get { return class_ref; }
    }

    /// <summary>
    /// Every method compares this with GetType(). Only an instance whose runtime type is exactly
    /// BasePlugin takes the plain virtual call.
    /// </summary>
    protected override global::System.Type ThresholdType {
      get { return typeof (BasePlugin); }
    }

    /// <summary>
    /// Wraps a Java object that already exists instead of creating one. The transfer value says
    /// whether this wrapper takes over the passed JNI reference or leaves it with the caller.
    /// </summary>
    protected BasePlugin (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

    static IntPtr id_ctor_Ljava_lang_String_;
    [Register (".ctor", "(Ljava/lang/String;)V", "")]
    public unsafe BasePlugin (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        // A non-zero handle means this object is already bound to a Java instance, so returning
        // here avoids constructing a second Java object for the same managed peer.
        if (Handle != IntPtr.Zero)
            return;

        // The managed string becomes a JNI local reference. The finally block below deletes it on
        // every exit path, including when construction throws.
        IntPtr native_p0 = JNIEnv.NewString (p0);
        try {
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (native_p0);
            // A managed subclass must be backed by its own generated Java class rather than by the
            // plain BasePlugin class. That is why the instance is created from GetType() using the
            // constructor signature instead of the cached constructor ID.
            if (GetType () != typeof (BasePlugin)) {
                SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                // Creation is split in two. Start allocates the Java object and its handle is
                // stored first, and only then does Finish run the Java constructor with the same
                // arguments.
                JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
                return;
            }

            // The constructor ID is resolved once and then reused. It is only used when the exact
            // type is BasePlugin, because the subclass path above returns before reaching it.
            if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
                id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
            // TransferLocalRef hands the new local reference to this peer, which takes ownership
            // of it. The caller must not delete it afterwards.
            SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
        } finally {
            // Only the string argument is released here. The Java object's own reference is now
            // owned by this peer through SetHandle.
            JNIEnv.DeleteLocalRef (native_p0);
        }
    }

    /// <summary>
    /// Gives direct access to the Java object's protected _dataResolver field, typed only as a
    /// general Java object. Reads and writes go straight to the field and skip any Java accessor.
    /// </summary>
    [global::Android.Runtime.Register ("_dataResolver")]
    protected Java.Lang.Object DataResolver {
      get {
        // A field ID is valid for every instance of the class, so one static ID serves all peers.
        // It stays zero only until the first get or set.
        if (_dataResolver_jfieldId == IntPtr.Zero)
          _dataResolver_jfieldId = JNIEnv.GetFieldID (class_ref, "_dataResolver", "Ljava/lang/Object;");
        IntPtr __ret = JNIEnv.GetObjectField (Handle, _dataResolver_jfieldId);
        // GetObjectField returns a new local reference. Passing TransferLocalRef lets the wrapper
        // take it over, so no separate delete is needed.
        return global::Java.Lang.Object.GetObject<Java.Lang.Object> (__ret, JniHandleOwnership.TransferLocalRef);
      }
      set {
        if (_dataResolver_jfieldId == IntPtr.Zero)
          _dataResolver_jfieldId = JNIEnv.GetFieldID (class_ref, "_dataResolver", "Ljava/lang/Object;");
        // ToLocalJniHandle makes a local reference for the value. The finally block deletes it
        // after SetField, because the Java field then holds its own reference.
        IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
        try {
          JNIEnv.SetField (Handle, _dataResolver_jfieldId, native_value);
        } finally {
          JNIEnv.DeleteLocalRef (native_value);
        }
      }
    }
    /// <summary>
    /// Field ID cache shared by the getter and setter above. Whichever runs first fills it in.
    /// </summary>
    static IntPtr _dataResolver_jfieldId;

    [global::Android.Runtime.Register ("_isDestroyed")]
    protected bool IsDestroyed {
      get {
        if (_isDestroyed_jfieldId == IntPtr.Zero)
          _isDestroyed_jfieldId = JNIEnv.GetFieldID (class_ref, "_isDestroyed", "Z");
        // A boolean field is read as a primitive, so there is no JNI reference to release, unlike
        // the object-typed fields.
        return JNIEnv.GetBooleanField (Handle, _isDestroyed_jfieldId);
      }
      set {
        if (_isDestroyed_jfieldId == IntPtr.Zero)
          _isDestroyed_jfieldId = JNIEnv.GetFieldID (class_ref, "_isDestroyed", "Z");
        JNIEnv.SetField (Handle, _isDestroyed_jfieldId, value);
      }
    }
    static IntPtr _isDestroyed_jfieldId;

    [global::Android.Runtime.Register ("_isEnabled")]
    protected bool IsEnabled {
      get {
        if (_isEnabled_jfieldId == IntPtr.Zero)
          _isEnabled_jfieldId = JNIEnv.GetFieldID (class_ref, "_isEnabled", "Z");
        return JNIEnv.GetBooleanField (Handle, _isEnabled_jfieldId);
      }
      set {
        if (_isEnabled_jfieldId == IntPtr.Zero)
          _isEnabled_jfieldId = JNIEnv.GetFieldID (class_ref, "_isEnabled", "Z");
        JNIEnv.SetField (Handle, _isEnabled_jfieldId, value);
      }
    }
    static IntPtr _isEnabled_jfieldId;

    [global::Android.Runtime.Register ("_logTag")]
    protected string LogTag {
      get {
        if (_logTag_jfieldId == IntPtr.Zero)
          _logTag_jfieldId = JNIEnv.GetFieldID (class_ref, "_logTag", "Ljava/lang/String;");
        IntPtr __ret = JNIEnv.GetObjectField (Handle, _logTag_jfieldId);
        // GetString copies the Java string into a managed string. With TransferLocalRef it also
        // releases the local reference that GetObjectField returned.
        return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
      }
      set {
        if (_logTag_jfieldId == IntPtr.Zero)
          _logTag_jfieldId = JNIEnv.GetFieldID (class_ref, "_logTag", "Ljava/lang/String;");
        // NewString creates a local reference that is only needed for the SetField call. It is
        // deleted in the finally block whether or not the write succeeds.
        IntPtr native_value = JNIEnv.NewString (value);
        try {
          JNIEnv.SetField (Handle, _logTag_jfieldId, native_value);
        } finally {
          JNIEnv.DeleteLocalRef (native_value);
        }
      }
    }
    static IntPtr _logTag_jfieldId;

    [global::Android.Runtime.Register ("_pluginManager")]
    protected global::Com.Adobe.Primetime.Core.Plugin.PluginManager PluginManager {
      get {
        if (_pluginManager_jfieldId == IntPtr.Zero)
          _pluginManager_jfieldId = JNIEnv.GetFieldID (class_ref, "_pluginManager", "Lcom/adobe/primetime/core/plugin/PluginManager;");
        IntPtr __ret = JNIEnv.GetObjectField (Handle, _pluginManager_jfieldId);
        // The field is read as the typed PluginManager wrapper rather than a general Java object,
        // so callers get its bound members directly.
        return global::Java.Lang.Object.GetObject<Com.Adobe.Primetime.Core.Plugin.PluginManager> (__ret, JniHandleOwnership.TransferLocalRef);
      }
      set {
        if (_pluginManager_jfieldId == IntPtr.Zero)
          _pluginManager_jfieldId = JNIEnv.GetFieldID (class_ref, "_pluginManager", "Lcom/adobe/primetime/core/plugin/PluginManager;");
        IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
        try {
          JNIEnv.SetField (Handle, _pluginManager_jfieldId, native_value);
        } finally {
          JNIEnv.DeleteLocalRef (native_value);
        }
      }
    }
    static IntPtr _pluginManager_jfieldId;

#pragma warning disable 0169
    /// <summary>
    /// Caches the delegate that Java-to-managed registration uses for isInitialized. Keeping it in
    /// a static field means it is created at most once and stays referenced while registered.
    /// </summary>
    static Delegate cb_isInitialized;
#pragma warning restore 0169

    static IntPtr id_isInitialized;
    /// <summary>
    /// For a managed subclass, the getter calls the Java implementation of this exact class rather
    /// than dispatching virtually again. The method ID for that path is looked up on each call
    /// instead of using the cached one.
    /// </summary>
    public virtual bool IsInitialized {
      [global::Android.Runtime.Register ("isInitialized", "()Z", "GetIsInitializedHandler")]
      get {
        if (id_isInitialized == IntPtr.Zero)
          id_isInitialized = JNIEnv.GetMethodID (class_ref, "isInitialized", "()Z");
        // Example: for a plain BasePlugin, GetType() equals ThresholdType and the Java method is
        // called virtually. For a managed subclass that overrides IsInitialized and reads
        // base.IsInitialized, the else branch runs BasePlugin's Java body, so the call does not
        // come back into the override.
        if (GetType () == ThresholdType)
          return JNIEnv.CallBooleanMethod  (Handle, id_isInitialized);
        else
          return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isInitialized", "()Z"));
      }
    }

#pragma warning disable 0169
    /// <summary>
    /// The name of this method appears in the Register attribute above. The runtime calls it when
    /// it registers native methods for a Java subclass, and JNINativeWrapper.CreateDelegate wraps
    /// n_IsInitialized so that calls from Java are dispatched into managed code.
    /// </summary>
    static Delegate GetIsInitializedHandler ()
    {
        if (cb_isInitialized == null)
            cb_isInitialized = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsInitialized);
        return cb_isInitialized;
    }

    /// <summary>
    /// Java invokes this method with its environment and object pointers. DoNotTransfer is used
    /// because the incoming reference belongs to the calling Java frame, and the managed virtual
    /// getter then decides which override runs.
    /// </summary>
    static bool n_IsInitialized (IntPtr jnienv, IntPtr native__this)
    {
        global::Com.Adobe.Primetime.Core.Plugin.BasePlugin __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.Core.Plugin.BasePlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        return __this.IsInitialized;
    }
#pragma warning restore 0169

#pragma warning disable 0169
    static Delegate cb_getLogger;
#pragma warning restore 0169
    static IntPtr id_getLogger;
    public virtual Com.Adobe.Primetime.Core.Logger Logger {
      [global::Android.Runtime.Register ("getLogger", "()Lcom/adobe/primetime/core/Logger;", "GetGetLoggerHandler")]
      get {
        if (id_getLogger == IntPtr.Zero)
          id_getLogger = JNIEnv.GetMethodID (class_ref, "getLogger", "()Lcom/adobe/primetime/core/Logger;");
        if (GetType () == ThresholdType)
          return global::Java.Lang.Object.GetObject<Com.Adobe.Primetime.Core.Logger> (JNIEnv.CallObjectMethod  (Handle, id_getLogger), JniHandleOwnership.TransferLocalRef);
        else
          return global::Java.Lang.Object.GetObject<Com.Adobe.Primetime.Core.Logger> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLogger", "()Lcom/adobe/primetime/core/Logger;")), JniHandleOwnership.TransferLocalRef);
      }
    }

#pragma warning disable 0169
    static Delegate GetGetLoggerHandler ()
    {
        if (cb_getLogger == null)
            cb_getLogger = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLogger);
        return cb_getLogger;
    }

    static IntPtr n_GetLogger (IntPtr jnienv, IntPtr native__this)
    {
        global::Com.Adobe.Primetime.Core.Plugin.BasePlugin __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.Core.Plugin.BasePlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        // The logger is returned to Java as a new local reference created by ToLocalJniHandle,
        // which the Java caller then owns.
        return JNIEnv.ToLocalJniHandle (__this.Logger);
    }
#pragma warning restore 0169

#pragma warning disable 0169
    static Delegate cb_getName;
#pragma warning restore 0169
    static IntPtr id_getName;
    public virtual string Name {
      [global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
      get {
        if (id_getName == IntPtr.Zero)
          id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
        if (GetType () == ThresholdType)
          return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
        else
          return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
      }
    }

#pragma warning disable 0169
    static Delegate GetGetNameHandler ()
    {
        if (cb_getName == null)
            cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
        return cb_getName;
    }

    static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
    {
        global::Com.Adobe.Primetime.Core.Plugin.BasePlugin __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.Core.Plugin.BasePlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        // A fresh Java string is created from the managed Name for each call from Java and handed
        // back as the return value.
        return JNIEnv.NewString (__this.Name);
    }
#pragma warning restore 0169

#pragma warning disable 0169
    static Delegate cb__canProcess;
#pragma warning restore 0169
    static IntPtr id__canProcess;
    /// <summary>
    /// Maps this protected virtual method to the Java method _canProcess. The handler named in the
    /// attribute lets a managed override answer when Java calls it, and the other protected hooks
    /// below follow the same pattern.
    /// </summary>
    [global::Android.Runtime.Register ("_canProcess", "()Z", "Get_canProcessHandler")]
    protected virtual bool _canProcess ()
    {
        if (id__canProcess == IntPtr.Zero)
          id__canProcess = JNIEnv.GetMethodID (class_ref, "_canProcess", "()Z");
        if (GetType () == ThresholdType)
          return JNIEnv.CallBooleanMethod  (Handle, id__canProcess);
        else
          return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "_canProcess", "()Z"));
    }

#pragma warning disable 0169
    static Delegate Get_canProcessHandler ()
    {
        if (cb__canProcess == null)
            cb__canProcess = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n__canProcess);
        return cb__canProcess;
    }

    static bool n__canProcess (IntPtr jnienv, IntPtr native__this)
    {
        global::Com.Adobe.Primetime.Core.Plugin.BasePlugin __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.Core.Plugin.BasePlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        return __this._canProcess ();
    }
#pragma warning restore 0169

#pragma warning disable 0169
    static Delegate cb__disabled;
#pragma warning restore 0169
    static IntPtr id__disabled;
    [global::Android.Runtime.Register ("_disabled", "()V", "Get_disabledHandler")]
    protected virtual void _disabled ()
    {
        if (id__disabled == IntPtr.Zero)
          id__disabled = JNIEnv.GetMethodID (class_ref, "_disabled", "()V");
        if (GetType () == ThresholdType)
          JNIEnv.CallVoidMethod  (Handle, id__disabled);
        else
          JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "_disabled", "()V"));
    }

#pragma warning disable 0169
    static Delegate Get_disabledHandler ()
    {
        if (cb__disabled == null)
            cb__disabled = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n__disabled);
        return cb__disabled;
    }

    static void n__disabled (IntPtr jnienv, IntPtr native__this)
    {
        global::Com.Adobe.Primetime.Core.Plugin.BasePlugin __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.Core.Plugin.BasePlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        __this._disabled ();
    }
#pragma warning restore 0169

#pragma warning disable 0169
    static Delegate cb__enabled;
#pragma warning restore 0169
    static IntPtr id__enabled;
    [global::Android.Runtime.Register ("_enabled", "()V", "Get_enabledHandler")]
    protected virtual void _enabled ()
    {
        if (id__enabled == IntPtr.Zero)
          id__enabled = JNIEnv.GetMethodID (class_ref, "_enabled", "()V");
        if (GetType () == ThresholdType)
          JNIEnv.CallVoidMethod  (Handle, id__enabled);
        else
          JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "_enabled", "()V"));
    }

#pragma warning disable 0169
    static Delegate Get_enabledHandler ()
    {
        if (cb__enabled == null)
            cb__enabled = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n__enabled);
        return cb__enabled;
    }

    static void n__enabled (IntPtr jnienv, IntPtr native__this)
    {
        global::Com.Adobe.Primetime.Core.Plugin.BasePlugin __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.Core.Plugin.BasePlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        __this._enabled ();
    }
#pragma warning restore 0169

#pragma warning disable 0169
    static Delegate cb__teardown;
#pragma warning restore 0169
    static IntPtr id__teardown;
    [global::Android.Runtime.Register ("_teardown", "()V", "Get_teardownHandler")]
    protected virtual void _teardown ()
    {
        if (id__teardown == IntPtr.Zero)
          id__teardown = JNIEnv.GetMethodID (class_ref, "_teardown", "()V");
        if (GetType () == ThresholdType)
          JNIEnv.CallVoidMethod  (Handle, id__teardown);
        else
          JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "_teardown", "()V"));
    }

#pragma warning disable 0169
    static Delegate Get_teardownHandler ()
    {
        if (cb__teardown == null)
            cb__teardown = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n__teardown);
        return cb__teardown;
    }

    static void n__teardown (IntPtr jnienv, IntPtr native__this)
    {
        global::Com.Adobe.Primetime.Core.Plugin.BasePlugin __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.Core.Plugin.BasePlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        __this._teardown ();
    }
#pragma warning restore 0169

#pragma warning disable 0169
    static Delegate cb__trigger_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning restore 0169
    static IntPtr id__trigger_Ljava_lang_String_Ljava_lang_Object_;
    /// <summary>
    /// The first argument becomes a new Java string and the second is passed as an existing Java
    /// object, matching the (String, Object) signature named in the attribute.
    /// </summary>
    [global::Android.Runtime.Register ("_trigger", "(Ljava/lang/String;Ljava/lang/Object;)V", "Get_trigger_Ljava_lang_String_Ljava_lang_Object_Handler")]
    protected virtual unsafe void _trigger (string p0, Java.Lang.Object p1)
    {
        if (id__trigger_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
          id__trigger_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "_trigger", "(Ljava/lang/String;Ljava/lang/Object;)V");
        IntPtr native_p0 = JNIEnv.NewString (p0);
        try {
          JValue* __args = stackalloc JValue [2];
          __args [0] = new JValue (native_p0);
          // A JValue built from a Java object uses that object's existing handle, so no local
          // reference is created for p1. Only native_p0 needs deleting in the finally block.
          __args [1] = new JValue (p1);
          if (GetType () == ThresholdType)
            JNIEnv.CallVoidMethod  (Handle, id__trigger_Ljava_lang_String_Ljava_lang_Object_, __args);
          else
            JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "_trigger", "(Ljava/lang/String;Ljava/lang/Object;)V"), __args);
        } finally {
          // The string reference is deleted after either call branch, and also if the Java method
          // throws.
          JNIEnv.DeleteLocalRef (native_p0);
        }
    }

#pragma warning disable 0169
    static Delegate Get_trigger_Ljava_lang_String_Ljava_lang_Object_Handler ()
    {
        if (cb__trigger_Ljava_lang_String_Ljava_lang_Object_ == null)
            cb__trigger_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n__trigger_Ljava_lang_String_Ljava_lang_Object_);
        return cb__trigger_Ljava_lang_String_Ljava_lang_Object_;
    }

    static void n__trigger_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
    {
        global::Com.Adobe.Primetime.Core.Plugin.BasePlugin __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.Core.Plugin.BasePlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        // Both arguments are converted with DoNotTransfer because the references belong to the
        // Java caller. The managed string and wrapper only read through them.
        string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
        Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
        __this._trigger (p0, p1);
    }
#pragma warning restore 0169

#pragma warning disable 0169
    static Delegate cb_bootstrap_Lcom_adobe_primetime_core_plugin_PluginManager_;
#pragma warning restore 0169
    static IntPtr id_bootstrap_Lcom_adobe_primetime_core_plugin_PluginManager_;
    /// <summary>
    /// Passes the PluginManager's Java handle straight to the Java bootstrap method. Nothing is
    /// allocated here, so there is no finally block, unlike the string-taking methods.
    /// </summary>
    [global::Android.Runtime.Register ("bootstrap", "(Lcom/adobe/primetime/core/plugin/PluginManager;)V", "GetBootstrap_Lcom_adobe_primetime_core_plugin_PluginManager_Handler")]
    public virtual unsafe void Bootstrap (global::Com.Adobe.Primetime.Core.Plugin.PluginManager p0)
    {
        if (id_bootstrap_Lcom_adobe_primetime_core_plugin_PluginManager_ == IntPtr.Zero)
          id_bootstrap_Lcom_adobe_primetime_core_plugin_PluginManager_ = JNIEnv.GetMethodID (class_ref, "bootstrap", "(Lcom/adobe/primetime/core/plugin/PluginManager;)V");
        JValue* __args = stackalloc JValue [1];
        __args [0] = new JValue (p0);
        if (GetType () == ThresholdType)
          JNIEnv.CallVoidMethod  (Handle, id_bootstrap_Lcom_adobe_primetime_core_plugin_PluginManager_, __args);
        else
          JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "bootstrap", "(Lcom/adobe/primetime/core/plugin/PluginManager;)V"), __args);
    }

#pragma warning disable 0169
    static Delegate GetBootstrap_Lcom_adobe_primetime_core_plugin_PluginManager_Handler ()
    {
        if (cb_bootstrap_Lcom_adobe_primetime_core_plugin_PluginManager_ == null)
            cb_bootstrap_Lcom_adobe_primetime_core_plugin_PluginManager_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Bootstrap_Lcom_adobe_primetime_core_plugin_PluginManager_);
        return cb_bootstrap_Lcom_adobe_primetime_core_plugin_PluginManager_;
    }

    static void n_Bootstrap_Lcom_adobe_primetime_core_plugin_PluginManager_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
        global::Com.Adobe.Primetime.Core.Plugin.BasePlugin __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.Core.Plugin.BasePlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        // The incoming manager reference is wrapped as the typed PluginManager peer before the
        // managed virtual Bootstrap is called, so a managed override receives a usable object.
        global::Com.Adobe.Primetime.Core.Plugin.PluginManager p0 = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.Core.Plugin.PluginManager> (native_p0, JniHandleOwnership.DoNotTransfer);
        __this.Bootstrap (p0);
    }
#pragma warning restore 0169

#pragma warning disable 0169
    static Delegate cb_configure_Lcom_adobe_primetime_core_plugin_IPluginConfig_;
#pragma warning restore 0169
    static IntPtr id_configure_Lcom_adobe_primetime_core_plugin_IPluginConfig_;
    [global::Android.Runtime.Register ("configure", "(Lcom/adobe/primetime/core/plugin/IPluginConfig;)V", "GetConfigure_Lcom_adobe_primetime_core_plugin_IPluginConfig_Handler")]
    public virtual unsafe void Configure (global::Com.Adobe.Primetime.Core.Plugin.IPluginConfig p0)
    {
        if (id_configure_Lcom_adobe_primetime_core_plugin_IPluginConfig_ == IntPtr.Zero)
          id_configure_Lcom_adobe_primetime_core_plugin_IPluginConfig_ = JNIEnv.GetMethodID (class_ref, "configure", "(Lcom/adobe/primetime/core/plugin/IPluginConfig;)V");
        JValue* __args = stackalloc JValue [1];
        __args [0] = new JValue (p0);
        if (GetType () == ThresholdType)
          JNIEnv.CallVoidMethod  (Handle, id_configure_Lcom_adobe_primetime_core_plugin_IPluginConfig_, __args);
        else
          JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "configure", "(Lcom/adobe/primetime/core/plugin/IPluginConfig;)V"), __args);
    }

#pragma warning disable 0169
    static Delegate GetConfigure_Lcom_adobe_primetime_core_plugin_IPluginConfig_Handler ()
    {
        if (cb_configure_Lcom_adobe_primetime_core_plugin_IPluginConfig_ == null)
            cb_configure_Lcom_adobe_primetime_core_plugin_IPluginConfig_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Configure_Lcom_adobe_primetime_core_plugin_IPluginConfig_);
        return cb_configure_Lcom_adobe_primetime_core_plugin_IPluginConfig_;
    }

    static void n_Configure_Lcom_adobe_primetime_core_plugin_IPluginConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
        global::Com.Adobe.Primetime.Core.Plugin.BasePlugin __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.Core.Plugin.BasePlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        // The config arrives as a raw reference and is wrapped as the IPluginConfig interface
        // type, so an override of Configure receives it through the bound interface.
        global::Com.Adobe.Primetime.Core.Plugin.IPluginConfig p0 = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.Core.Plugin.IPluginConfig> (native_p0, JniHandleOwnership.DoNotTransfer);
        __this.Configure (p0);
    }
#pragma warning restore 0169

#pragma warning disable 0169
    static Delegate cb_destroy;
#pragma warning restore 0169
    static IntPtr id_destroy;
    [global::Android.Runtime.Register ("destroy", "()V", "GetDestroyHandler")]
    public virtual void Destroy ()
    {
        if (id_destroy == IntPtr.Zero)
          id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
        if (GetType () == ThresholdType)
          JNIEnv.CallVoidMethod  (Handle, id_destroy);
        else
          JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "destroy", "()V"));
    }

#pragma warning disable 0169
    static Delegate GetDestroyHandler ()
    {
        if (cb_destroy == null)
            cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
        return cb_destroy;
    }

    static void n_Destroy (IntPtr jnienv, IntPtr native__this)
    {
        global::Com.Adobe.Primetime.Core.Plugin.BasePlugin __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.Core.Plugin.BasePlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        __this.Destroy ();
    }
#pragma warning restore 0169

#pragma warning disable 0169
    static Delegate cb_disable;
#pragma warning restore 0169
    static IntPtr id_disable;
    [global::Android.Runtime.Register ("disable", "()V", "GetDisableHandler")]
    public virtual void Disable ()
    {
        if (id_disable == IntPtr.Zero)
          id_disable = JNIEnv.GetMethodID (class_ref, "disable", "()V");
        if (GetType () == ThresholdType)
          JNIEnv.CallVoidMethod  (Handle, id_disable);
        else
          JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "disable", "()V"));
    }

#pragma warning disable 0169
    static Delegate GetDisableHandler ()
    {
        if (cb_disable == null)
            cb_disable = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Disable);
        return cb_disable;
    }

    static void n_Disable (IntPtr jnienv, IntPtr native__this)
    {
        global::Com.Adobe.Primetime.Core.Plugin.BasePlugin __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.Core.Plugin.BasePlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        __this.Disable ();
    }
#pragma warning restore 0169

#pragma warning disable 0169
    static Delegate cb_enable;
#pragma warning restore 0169
    static IntPtr id_enable;
    [global::Android.Runtime.Register ("enable", "()V", "GetEnableHandler")]
    public virtual void Enable ()
    {
        if (id_enable == IntPtr.Zero)
          id_enable = JNIEnv.GetMethodID (class_ref, "enable", "()V");
        if (GetType () == ThresholdType)
          JNIEnv.CallVoidMethod  (Handle, id_enable);
        else
          JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "enable", "()V"));
    }

#pragma warning disable 0169
    static Delegate GetEnableHandler ()
    {
        if (cb_enable == null)
            cb_enable = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Enable);
        return cb_enable;
    }

    static void n_Enable (IntPtr jnienv, IntPtr native__this)
    {
        global::Com.Adobe.Primetime.Core.Plugin.BasePlugin __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.Core.Plugin.BasePlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        __this.Enable ();
    }
#pragma warning restore 0169

#pragma warning disable 0169
    static Delegate cb_resolveData_Ljava_util_ArrayList_;
#pragma warning restore 0169
    static IntPtr id_resolveData_Ljava_util_ArrayList_;
    /// <summary>
    /// The Java method takes an ArrayList and returns a general Java object. The managed list is
    /// converted before the call and the result is wrapped after it.
    /// </summary>
    [global::Android.Runtime.Register ("resolveData", "(Ljava/util/ArrayList;)Ljava/lang/Object;", "GetResolveData_Ljava_util_ArrayList_Handler")]
    public virtual unsafe Java.Lang.Object ResolveData (System.Collections.Generic.IList<string> p0)
    {
        if (id_resolveData_Ljava_util_ArrayList_ == IntPtr.Zero)
          id_resolveData_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "resolveData", "(Ljava/util/ArrayList;)Ljava/lang/Object;");
        // ToLocalJniHandle turns the managed list of strings into a Java list held by a local
        // reference. That reference must outlive the call and is deleted only in the finally
        // block.
        IntPtr native_p0 = JavaList<string>.ToLocalJniHandle (p0);
        try {
          JValue* __args = stackalloc JValue [1];
          __args [0] = new JValue (native_p0);
          // The result is wrapped into a managed object inside the try block, before the argument
          // list reference is deleted. The return value therefore never depends on the deleted
          // reference.
          global::Java.Lang.Object __ret;
          if (GetType () == ThresholdType)
            __ret = global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_resolveData_Ljava_util_ArrayList_, __args), JniHandleOwnership.TransferLocalRef);
          else
            __ret = global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "resolveData", "(Ljava/util/ArrayList;)Ljava/lang/Object;"), __args), JniHandleOwnership.TransferLocalRef);
          return __ret;
        } finally {
          JNIEnv.DeleteLocalRef (native_p0);
        }
    }

#pragma warning disable 0169
    static Delegate GetResolveData_Ljava_util_ArrayList_Handler ()
    {
        if (cb_resolveData_Ljava_util_ArrayList_ == null)
            cb_resolveData_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ResolveData_Ljava_util_ArrayList_);
        return cb_resolveData_Ljava_util_ArrayList_;
    }

    static IntPtr n_ResolveData_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
        global::Com.Adobe.Primetime.Core.Plugin.BasePlugin __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.Core.Plugin.BasePlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        // FromJniHandle presents the Java list as an IList of strings without taking ownership of
        // the reference, which stays with the Java caller.
        System.Collections.Generic.IList<string> p0 = JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
        // Whatever the managed ResolveData returns goes back to Java as a new local reference.
        IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ResolveData (p0));
        return __ret;
    }
#pragma warning restore 0169

#pragma warning disable 0169
    static Delegate cb_setup;
#pragma warning restore 0169
    static IntPtr id_setup;
    [global::Android.Runtime.Register ("setup", "()V", "GetSetupHandler")]
    public virtual void Setup ()
    {
        if (id_setup == IntPtr.Zero)
          id_setup = JNIEnv.GetMethodID (class_ref, "setup", "()V");
        if (GetType () == ThresholdType)
          JNIEnv.CallVoidMethod  (Handle, id_setup);
        else
          JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setup", "()V"));
    }

#pragma warning disable 0169
    static Delegate GetSetupHandler ()
    {
        if (cb_setup == null)
            cb_setup = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Setup);
        return cb_setup;
    }

    /// <summary>
    /// The other Java-to-managed entry points that take no arguments follow the same shape: find
    /// the peer, then call its virtual member, so a managed subclass override of Setup runs when
    /// Java calls setup.
    /// </summary>
    static void n_Setup (IntPtr jnienv, IntPtr native__this)
    {
        global::Com.Adobe.Primetime.Core.Plugin.BasePlugin __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.Core.Plugin.BasePlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        __this.Setup ();
    }
#pragma warning restore 0169

    /// <summary>
    /// Each Register attribute names the matching Java constant. The managed values are C#
    /// constants, so they are compiled into calling code rather than read from Java at run time.
    /// </summary>
    [global::Android.Runtime.Register ("ERROR_INFO")]
    public const string ErrorInfo = "error_info";
    [global::Android.Runtime.Register ("INITIALIZED")]
    protected const string Initialized = "initialized";
    [global::Android.Runtime.Register ("STATE_PLUGIN")]
    public const string StatePlugin = "state";

  }
}
