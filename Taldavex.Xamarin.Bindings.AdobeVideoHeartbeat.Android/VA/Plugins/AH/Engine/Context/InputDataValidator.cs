/*
 * Binds the Java InputDataValidator so managed code can build one around a callback and pass it a
 * map and a string array to get a boolean back from validateFields. Managed subclasses can also
 * override that method. A managed call converts the dictionary and the array to Java objects,
 * invokes the Java method, then copies the array back and releases the temporary references. A
 * Java call on an overriding subclass comes back through the native callback, which converts the
 * Java arguments, calls the override and copies the array back the other way. The nested Params
 * enum exposes fourteen Java enum constants, each read from a static field whose ID is cached on
 * first use.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Adobe.Primetime.Core;

namespace Com.Adobe.Primetime.VA.Plugins.AH.Engine.Context
{
    /// <summary>
    /// DoNotGenerateAcw keeps the runtime from emitting a Java wrapper for this binding itself; the
    /// existing Java class is used.
    /// </summary>
    [Register("com/adobe/primetime/va/plugins/ah/engine/context/InputDataValidator", DoNotGenerateAcw=true)]
    public class InputDataValidator : Java.Lang.Object
    {
        /// <summary>
        /// Global class reference, filled by the first read of class_ref; the constructor and
        /// ValidateFields both rely on it.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass ("com/adobe/primetime/va/plugins/ah/engine/context/InputDataValidator", ref java_class_handle); }
        }

        /// <summary>
        /// ThresholdClass names the Java class this binding maps; ValidateFields uses it for the
        /// nonvirtual call made on behalf of managed subclasses.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof (InputDataValidator); }
        }

        /// <summary>
        /// Lets the runtime wrap a Java object it already holds, as when n_ValidateFields resolves
        /// native__this to a managed instance.
        /// </summary>
        protected InputDataValidator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Cached callback delegate, built once so each registration hands out the same delegate.
        /// </summary>
        static Delegate cb_validateFields_Ljava_util_HashMap_arrayLjava_lang_String_;
        /// <summary>
        /// Named as the connector in the Register attribute on ValidateFields; the runtime calls it
        /// when a managed subclass overrides ValidateFields and registers the returned delegate as
        /// the Java method's native implementation.
        /// </summary>
        static Delegate GetValidateFields_Ljava_util_HashMap_arrayLjava_lang_String_Handler ()
        {
            if (cb_validateFields_Ljava_util_HashMap_arrayLjava_lang_String_ == null)
                cb_validateFields_Ljava_util_HashMap_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_ValidateFields_Ljava_util_HashMap_arrayLjava_lang_String_);
            return cb_validateFields_Ljava_util_HashMap_arrayLjava_lang_String_;
        }

        /// <summary>
        /// Entry point for Java calls into a managed override: native_p0 is the Java HashMap and
        /// native_p1 the Java String array.
        /// </summary>
        static bool n_ValidateFields_Ljava_util_HashMap_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            // DoNotTransfer because the JNI caller still owns these local references, so the
            // wrappers must not release them.
            InputDataValidator __this = global::Java.Lang.Object.GetObject<InputDataValidator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The map is wrapped as a JavaDictionary over the Java HashMap rather than copied into
            // a new managed dictionary.
            global::System.Collections.Generic.IDictionary<string, Java.Lang.Object> p0 = global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
            // The array, by contrast, is copied into a new managed string[], so the Java array
            // does not see element changes made by the override until the copy-back below.
            string[] p1 = (string[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (string));
            // A virtual call, so it reaches the subclass override that caused this callback to be
            // registered.
            var __ret = __this.ValidateFields (p0, p1);
            // Writes the managed elements back into the Java array so the Java caller sees changes
            // made by the override; with a null array there is nothing to copy.
            if (p1 != null)
                JNIEnv.CopyArray (p1, native_p1);
            return __ret;
        }

        /// <summary>
        /// Constructor method ID, looked up on the first direct construction of InputDataValidator
        /// and cached after that.
        /// </summary>
        static IntPtr id_ctor_Lcom_adobe_primetime_core_ICallback_;
        [Register (".ctor", "(Lcom/adobe/primetime/core/ICallback;)V", "")]
        public unsafe InputDataValidator (global::Com.Adobe.Primetime.Core.ICallback p0)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means the runtime is activating this peer for an existing Java
            // object, so no new Java instance is created.
            if (Handle != IntPtr.Zero)
                return;

            // One argument slot on the stack; it only has to live until FinishCreateInstance
            // returns, which happens within this constructor.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // A managed subclass maps to its own Java class, so that class is created by type and
            // signature; the cached ID belongs to InputDataValidator and would build the wrong
            // Java type.
            if (GetType () != typeof (InputDataValidator)) {
                SetHandle (
                    JNIEnv.StartCreateInstance (GetType (), "(Lcom/adobe/primetime/core/ICallback;)V", __args),
                    JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor only after SetHandle has bound the newly allocated
                // object to this peer, so calls made during construction find the managed
                // instance.
                JNIEnv.FinishCreateInstance (Handle, "(Lcom/adobe/primetime/core/ICallback;)V", __args);
                return;
            }

            if (id_ctor_Lcom_adobe_primetime_core_ICallback_ == IntPtr.Zero)
                id_ctor_Lcom_adobe_primetime_core_ICallback_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/adobe/primetime/core/ICallback;)V");
            // Direct construction uses the cached constructor ID, and TransferLocalRef makes the
            // peer take over the local reference from the allocation.
            SetHandle (
                JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_adobe_primetime_core_ICallback_, __args),
                JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_adobe_primetime_core_ICallback_, __args);
        }

        /// <summary>
        /// Method ID for validateFields, fetched on the first managed call and reused after that.
        /// </summary>
        static IntPtr id_validateFields_Ljava_util_HashMap_arrayLjava_lang_String_;
        /// <summary>
        /// Calls the Java validateFields with p0 converted to a Java HashMap and p1 to a Java
        /// String array, and returns its boolean result.
        /// </summary>
        [Register ("validateFields", "(Ljava/util/HashMap;[Ljava/lang/String;)Z", "GetValidateFields_Ljava_util_HashMap_arrayLjava_lang_String_Handler")]
        public virtual unsafe bool ValidateFields (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0, string[] p1)
        {
            if (id_validateFields_Ljava_util_HashMap_arrayLjava_lang_String_ == IntPtr.Zero)
                id_validateFields_Ljava_util_HashMap_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "validateFields", "(Ljava/util/HashMap;[Ljava/lang/String;)Z");
            // Creates a local reference to a Java map holding the entries of p0; the finally block
            // releases it however the call ends.
            IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (p0);
            // Copies p1 into a new Java String array for the duration of the call.
            IntPtr native_p1 = JNIEnv.NewArray (p1);
            try {
                // Two argument slots: the map reference first, then the array reference, in the
                // order the Java signature declares them.
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (native_p1);
                bool __ret;
                // An object of exactly this binding type gets a normal virtual call. For a managed
                // subclass the Java implementation is called nonvirtually, because otherwise a
                // base.ValidateFields call inside an override would dispatch back into that same
                // override.
                if (GetType () == ThresholdType)
                    __ret = JNIEnv.CallBooleanMethod  (Handle, id_validateFields_Ljava_util_HashMap_arrayLjava_lang_String_, __args);
                else
                    __ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "validateFields", "(Ljava/util/HashMap;[Ljava/lang/String;)Z"), __args);
                return __ret;
            } finally {
                // Runs even when the Java call throws, so the map reference is released on every
                // path.
                JNIEnv.DeleteLocalRef (native_p0);
                // The array is copied back and released only when a managed array was passed in.
                if (p1 != null) {
                    // Copying back lets changes that Java made to the array elements show up in
                    // the caller's p1; for example, if Java replaces element 0, p1[0] holds the
                    // new string afterwards.
                    JNIEnv.CopyArray (native_p1, p1);
                    JNIEnv.DeleteLocalRef (native_p1);
                }
            }
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah.engine.context']/class[@name='InputDataValidator.Params']"
        [Register ("com/adobe/primetime/va/plugins/ah/engine/context/InputDataValidator$Params", DoNotGenerateAcw=true)]
        public sealed class Params : Java.Lang.Enum
        {
            /// <summary>
            /// Global reference to the Params enum class, kept apart from the outer class's own
            /// reference.
            /// </summary>
            internal static IntPtr java_class_handle;
            internal static IntPtr class_ref
            {
                get { return JNIEnv.FindClass ("com/adobe/primetime/va/plugins/ah/engine/context/InputDataValidator$Params", ref java_class_handle); }
            }

            /// <summary>
            /// Lets the base type resolve Params members against the enum class instead of the
            /// outer class.
            /// </summary>
            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            protected override Type ThresholdType
            {
                get { return typeof (Params); }
            }

            /// <summary>
            /// Lets the runtime wrap a Params value that comes back from Java, as each static
            /// getter below does.
            /// </summary>
            internal Params (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah.engine.context']/class[@name='InputDataValidator.Params']/field[@name='adId']"
            [Register ("adId")]
            public static global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Context.InputDataValidator.Params AdId {
                // Each read fetches the static field from Java afresh; only the field ID is
                // cached, in adId_jfieldId.
                get {
                    // Worked order: the first AdId read finds adId_jfieldId at zero and looks the
                    // ID up, and later reads go straight to GetStaticObjectField.
                    if (adId_jfieldId == IntPtr.Zero)
                        adId_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "adId", "Lcom/adobe/primetime/va/plugins/ah/engine/context/InputDataValidator$Params;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, adId_jfieldId);
                    // TransferLocalRef passes the local reference from the field read to
                    // GetObject, which takes over releasing it.
                    return global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Context.InputDataValidator.Params> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah.engine.context']/class[@name='InputDataValidator.Params']/field[@name='adPosition']"
            [Register ("adPosition")]
            public static global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Context.InputDataValidator.Params AdPosition {
                // Same lookup pattern as AdId, with its ID cached in adPosition_jfieldId.
                get {
                    if (adPosition_jfieldId == IntPtr.Zero)
                        adPosition_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "adPosition", "Lcom/adobe/primetime/va/plugins/ah/engine/context/InputDataValidator$Params;");
                    // The type descriptor must name the Params enum itself, because each constant
                    // is a static field of its own enum type.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, adPosition_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Context.InputDataValidator.Params> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah.engine.context']/class[@name='InputDataValidator.Params']/field[@name='chapterLength']"
            [Register ("chapterLength")]
            public static global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Context.InputDataValidator.Params ChapterLength {
                // Reads chapterLength; its field ID lives in chapterLength_jfieldId, declared with
                // the others at the end of the class.
                get {
                    if (chapterLength_jfieldId == IntPtr.Zero)
                        chapterLength_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "chapterLength", "Lcom/adobe/primetime/va/plugins/ah/engine/context/InputDataValidator$Params;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, chapterLength_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Context.InputDataValidator.Params> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah.engine.context']/class[@name='InputDataValidator.Params']/field[@name='chapterOffset']"
            [Register ("chapterOffset")]
            public static global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Context.InputDataValidator.Params ChapterOffset {
                // Reads chapterOffset through chapterOffset_jfieldId, following the same lazy
                // lookup.
                get {
                    if (chapterOffset_jfieldId == IntPtr.Zero)
                        chapterOffset_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "chapterOffset", "Lcom/adobe/primetime/va/plugins/ah/engine/context/InputDataValidator$Params;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, chapterOffset_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Context.InputDataValidator.Params> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah.engine.context']/class[@name='InputDataValidator.Params']/field[@name='chapterPosition']"
            [Register ("chapterPosition")]
            public static global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Context.InputDataValidator.Params ChapterPosition {
                // Reads chapterPosition through chapterPosition_jfieldId.
                get {
                    if (chapterPosition_jfieldId == IntPtr.Zero)
                        chapterPosition_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "chapterPosition", "Lcom/adobe/primetime/va/plugins/ah/engine/context/InputDataValidator$Params;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, chapterPosition_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Context.InputDataValidator.Params> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah.engine.context']/class[@name='InputDataValidator.Params']/field[@name='playerName']"
            [Register ("playerName")]
            public static global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Context.InputDataValidator.Params PlayerName {
                // Reads playerName through playerName_jfieldId.
                get {
                    if (playerName_jfieldId == IntPtr.Zero)
                        playerName_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "playerName", "Lcom/adobe/primetime/va/plugins/ah/engine/context/InputDataValidator$Params;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, playerName_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Context.InputDataValidator.Params> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah.engine.context']/class[@name='InputDataValidator.Params']/field[@name='playhead']"
            [Register ("playhead")]
            public static global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Context.InputDataValidator.Params Playhead {
                // Reads playhead through playhead_jfieldId.
                get {
                    if (playhead_jfieldId == IntPtr.Zero)
                        playhead_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "playhead", "Lcom/adobe/primetime/va/plugins/ah/engine/context/InputDataValidator$Params;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, playhead_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Context.InputDataValidator.Params> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah.engine.context']/class[@name='InputDataValidator.Params']/field[@name='podPlayerName']"
            [Register ("podPlayerName")]
            public static global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Context.InputDataValidator.Params PodPlayerName {
                // Reads podPlayerName through podPlayerName_jfieldId.
                get {
                    if (podPlayerName_jfieldId == IntPtr.Zero)
                        podPlayerName_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "podPlayerName", "Lcom/adobe/primetime/va/plugins/ah/engine/context/InputDataValidator$Params;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, podPlayerName_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Context.InputDataValidator.Params> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah.engine.context']/class[@name='InputDataValidator.Params']/field[@name='podPosition']"
            [Register ("podPosition")]
            public static global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Context.InputDataValidator.Params PodPosition {
                // Reads podPosition through podPosition_jfieldId.
                get {
                    if (podPosition_jfieldId == IntPtr.Zero)
                        podPosition_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "podPosition", "Lcom/adobe/primetime/va/plugins/ah/engine/context/InputDataValidator$Params;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, podPosition_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Context.InputDataValidator.Params> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah.engine.context']/class[@name='InputDataValidator.Params']/field[@name='rsid']"
            [Register ("rsid")]
            public static global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Context.InputDataValidator.Params Rsid {
                // Reads rsid through rsid_jfieldId.
                get {
                    if (rsid_jfieldId == IntPtr.Zero)
                        rsid_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "rsid", "Lcom/adobe/primetime/va/plugins/ah/engine/context/InputDataValidator$Params;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, rsid_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Context.InputDataValidator.Params> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah.engine.context']/class[@name='InputDataValidator.Params']/field[@name='streamType']"
            [Register ("streamType")]
            public static global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Context.InputDataValidator.Params StreamType {
                // Reads streamType through streamType_jfieldId.
                get {
                    if (streamType_jfieldId == IntPtr.Zero)
                        streamType_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "streamType", "Lcom/adobe/primetime/va/plugins/ah/engine/context/InputDataValidator$Params;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, streamType_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Context.InputDataValidator.Params> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah.engine.context']/class[@name='InputDataValidator.Params']/field[@name='trackingServer']"
            [Register ("trackingServer")]
            public static global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Context.InputDataValidator.Params TrackingServer {
                // Reads trackingServer through trackingServer_jfieldId.
                get {
                    if (trackingServer_jfieldId == IntPtr.Zero)
                        trackingServer_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "trackingServer", "Lcom/adobe/primetime/va/plugins/ah/engine/context/InputDataValidator$Params;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, trackingServer_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Context.InputDataValidator.Params> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah.engine.context']/class[@name='InputDataValidator.Params']/field[@name='videoId']"
            [Register ("videoId")]
            public static global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Context.InputDataValidator.Params VideoId {
                // Reads videoId through videoId_jfieldId.
                get {
                    if (videoId_jfieldId == IntPtr.Zero)
                        videoId_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "videoId", "Lcom/adobe/primetime/va/plugins/ah/engine/context/InputDataValidator$Params;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, videoId_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Context.InputDataValidator.Params> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah.engine.context']/class[@name='InputDataValidator.Params']/field[@name='videoLength']"
            [Register ("videoLength")]
            public static global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Context.InputDataValidator.Params VideoLength {
                // Reads videoLength through videoLength_jfieldId, the last of the fourteen
                // constants.
                get {
                    if (videoLength_jfieldId == IntPtr.Zero)
                        videoLength_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "videoLength", "Lcom/adobe/primetime/va/plugins/ah/engine/context/InputDataValidator$Params;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, videoLength_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Context.InputDataValidator.Params> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Field ID caches, one for each enum constant and each zero until its getter is first
            /// read. JNI field IDs stay valid while the class is loaded, and class_ref holds a
            /// global reference to it, so the IDs are never looked up again.
            /// </summary>
            static IntPtr adId_jfieldId;
            static IntPtr adPosition_jfieldId;
            static IntPtr chapterLength_jfieldId;
            static IntPtr chapterOffset_jfieldId;
            static IntPtr chapterPosition_jfieldId;
            static IntPtr playerName_jfieldId;
            static IntPtr playhead_jfieldId;
            static IntPtr podPlayerName_jfieldId;
            static IntPtr podPosition_jfieldId;
            static IntPtr rsid_jfieldId;
            static IntPtr streamType_jfieldId;
            static IntPtr trackingServer_jfieldId;
            static IntPtr videoId_jfieldId;
            static IntPtr videoLength_jfieldId;
        }
    }
}
