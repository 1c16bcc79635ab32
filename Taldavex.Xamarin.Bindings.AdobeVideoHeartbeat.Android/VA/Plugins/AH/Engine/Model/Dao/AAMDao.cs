/*
 * Exposes a Java data object to .NET through JNI, so managed code can create instances and read
 * and write a string blob and a Long location hint. class_ref resolves the Java class once and
 * every member uses it. Managed calls reach Java through method IDs that are looked up once and
 * cached. Java calls back into managed overrides through the n_ methods, which each Register
 * attribute links to its handler method. When the runtime type is a managed subclass, the
 * constructors and accessors take a separate path so that subclass overrides work and do not
 * recurse.
 */
using System;
using Android.Runtime;

namespace Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao
{
	/// <java-name>com/adobe/primetime/va/plugins/ah/engine/model/dao/AAMDao</java-name>
	[global::Android.Runtime.Register ("com/adobe/primetime/va/plugins/ah/engine/model/dao/AAMDao", DoNotGenerateAcw=true)]
	public class AAMDao : global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.Dao {
		/// <summary>
		/// Global class handle shared by all members; it stays zero until class_ref first resolves
		/// it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass writes the resolved handle back through the ref argument, so only the
				// first read pays for the lookup.
				return JNIEnv.FindClass ("com/adobe/primetime/va/plugins/ah/engine/model/dao/AAMDao", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where this binding's Java class ends; the
		/// accessors compare GetType() with ThresholdType to choose virtual or non-virtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AAMDao); }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java reference that already exists; transfer says
		/// whether the wrapper takes over that reference.
		/// </summary>
		protected AAMDao (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the no-argument Java constructor, cached after the first plain AAMDao is
		/// created.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah.engine.model.dao']/class[@name='AAMDao']/constructor[@name='AAMDao' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public AAMDao () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already bound, for example when Java created
			// the object, so no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java class to create comes from GetType(), so the Java
			// object carries the subclass's registered overrides instead of being a plain AAMDao.
			if (GetType () != typeof (AAMDao)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// Allocation and the constructor call are split so that SetHandle can bind this
				// wrapper before the Java constructor runs.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// TransferLocalRef hands the new local reference to the wrapper, which takes ownership
			// of it.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Method ID of the Java constructor that takes another AAMDao.
		/// </summary>
		static IntPtr id_ctor_Lcom_adobe_primetime_va_plugins_ah_engine_model_dao_AAMDao_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah.engine.model.dao']/class[@name='AAMDao']/constructor[@name='AAMDao' and count(parameter)=1 and parameter[1][@type='com.adobe.primetime.va.plugins.ah.engine.model.dao.AAMDao']]"
		[Register (".ctor", "(Lcom/adobe/primetime/va/plugins/ah/engine/model/dao/AAMDao;)V", "")]
		public unsafe AAMDao (global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.AAMDao p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// One stack slot whose JValue holds p0's Java handle; the slot order must match the
			// "(L...AAMDao;)V" signature.
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () != typeof (AAMDao)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/adobe/primetime/va/plugins/ah/engine/model/dao/AAMDao;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/adobe/primetime/va/plugins/ah/engine/model/dao/AAMDao;)V", __args);
				return;
			}

			if (id_ctor_Lcom_adobe_primetime_va_plugins_ah_engine_model_dao_AAMDao_ == IntPtr.Zero)
				id_ctor_Lcom_adobe_primetime_va_plugins_ah_engine_model_dao_AAMDao_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/adobe/primetime/va/plugins/ah/engine/model/dao/AAMDao;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_adobe_primetime_va_plugins_ah_engine_model_dao_AAMDao_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_adobe_primetime_va_plugins_ah_engine_model_dao_AAMDao_, __args);
		}

		/// <summary>
		/// Delegate cached after the first request, so every native registration reuses the same
		/// instance.
		/// </summary>
		static Delegate cb_getAudienceManagerBlob;
#pragma warning disable 0169
		/// <summary>
		/// The getter's Register attribute names this method; the runtime calls it to bind Java's
		/// getAudienceManagerBlob to a managed override.
		/// </summary>
		static Delegate GetGetAudienceManagerBlobHandler ()
		{
			if (cb_getAudienceManagerBlob == null)
				cb_getAudienceManagerBlob = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAudienceManagerBlob);
			return cb_getAudienceManagerBlob;
		}

		/// <summary>
		/// Java enters here. The code finds the managed wrapper for native__this without taking its
		/// reference, reads the property (which may be a subclass override) and returns the value
		/// as a new Java string.
		/// </summary>
		static IntPtr n_GetAudienceManagerBlob (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.AAMDao __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.AAMDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AudienceManagerBlob);
		}
#pragma warning restore 0169

		static Delegate cb_setAudienceManagerBlob_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAudienceManagerBlob_Ljava_lang_String_Handler ()
		{
			if (cb_setAudienceManagerBlob_Ljava_lang_String_ == null)
				cb_setAudienceManagerBlob_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAudienceManagerBlob_Ljava_lang_String_);
			return cb_setAudienceManagerBlob_Ljava_lang_String_;
		}

		/// <summary>
		/// The incoming Java string is copied into a .NET string without owning its reference, and
		/// is then assigned through the managed setter.
		/// </summary>
		static void n_SetAudienceManagerBlob_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.AAMDao __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.AAMDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AudienceManagerBlob = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached IDs for the exact-type path; the subclass path looks its IDs up on ThresholdClass
		/// instead.
		/// </summary>
		static IntPtr id_getAudienceManagerBlob;
		static IntPtr id_setAudienceManagerBlob_Ljava_lang_String_;
		public virtual unsafe string AudienceManagerBlob {
			[Register ("getAudienceManagerBlob", "()Ljava/lang/String;", "GetGetAudienceManagerBlobHandler")]
			get {
				if (id_getAudienceManagerBlob == IntPtr.Zero)
					id_getAudienceManagerBlob = JNIEnv.GetMethodID (class_ref, "getAudienceManagerBlob", "()Ljava/lang/String;");
				// A virtual call on a subclass would reach the Java override, which calls back
				// into the managed override. If that override calls base.AudienceManagerBlob, it
				// would loop. The non-virtual call runs AAMDao's own Java method instead.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAudienceManagerBlob), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAudienceManagerBlob", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAudienceManagerBlob", "(Ljava/lang/String;)V", "GetSetAudienceManagerBlob_Ljava_lang_String_Handler")]
			set {
				if (id_setAudienceManagerBlob_Ljava_lang_String_ == IntPtr.Zero)
					id_setAudienceManagerBlob_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAudienceManagerBlob", "(Ljava/lang/String;)V");
				// NewString creates a local reference that this setter owns, so the finally block
				// frees it even if the Java call throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue *__args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setAudienceManagerBlob_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAudienceManagerBlob", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getAudienceManagerLocationHint;
#pragma warning disable 0169
		static Delegate GetGetAudienceManagerLocationHintHandler ()
		{
			if (cb_getAudienceManagerLocationHint == null)
				cb_getAudienceManagerLocationHint = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAudienceManagerLocationHint);
			return cb_getAudienceManagerLocationHint;
		}

		static IntPtr n_GetAudienceManagerLocationHint (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.AAMDao __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.AAMDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle returns a new local reference to the Long's Java object, which Java
			// receives as the return value.
			return JNIEnv.ToLocalJniHandle (__this.AudienceManagerLocationHint);
		}
#pragma warning restore 0169

		static Delegate cb_setAudienceManagerLocationHint_Ljava_lang_Long_;
#pragma warning disable 0169
		static Delegate GetSetAudienceManagerLocationHint_Ljava_lang_Long_Handler ()
		{
			if (cb_setAudienceManagerLocationHint_Ljava_lang_Long_ == null)
				cb_setAudienceManagerLocationHint_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAudienceManagerLocationHint_Ljava_lang_Long_);
			return cb_setAudienceManagerLocationHint_Ljava_lang_Long_;
		}

		static void n_SetAudienceManagerLocationHint_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.AAMDao __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.AAMDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The boxed Long arrives as an object handle, and GetObject wraps it without taking
			// ownership.
			global::Java.Lang.Long p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AudienceManagerLocationHint = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getAudienceManagerLocationHint;
		static IntPtr id_setAudienceManagerLocationHint_Ljava_lang_Long_;
		/// <summary>
		/// The hint is a java.lang.Long object rather than a primitive, so Java can hold or return
		/// a null reference here.
		/// </summary>
		public virtual unsafe global::Java.Lang.Long AudienceManagerLocationHint {
			[Register ("getAudienceManagerLocationHint", "()Ljava/lang/Long;", "GetGetAudienceManagerLocationHintHandler")]
			get {
				if (id_getAudienceManagerLocationHint == IntPtr.Zero)
					id_getAudienceManagerLocationHint = JNIEnv.GetMethodID (class_ref, "getAudienceManagerLocationHint", "()Ljava/lang/Long;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (JNIEnv.CallObjectMethod  (Handle, id_getAudienceManagerLocationHint), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAudienceManagerLocationHint", "()Ljava/lang/Long;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAudienceManagerLocationHint", "(Ljava/lang/Long;)V", "GetSetAudienceManagerLocationHint_Ljava_lang_Long_Handler")]
			set {
				if (id_setAudienceManagerLocationHint_Ljava_lang_Long_ == IntPtr.Zero)
					id_setAudienceManagerLocationHint_Ljava_lang_Long_ = JNIEnv.GetMethodID (class_ref, "setAudienceManagerLocationHint", "(Ljava/lang/Long;)V");
				// Unlike the blob setter, no temporary reference is created here, because JValue
				// carries the Long's existing handle and there is nothing to delete afterward.
				JValue *__args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAudienceManagerLocationHint_Ljava_lang_Long_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAudienceManagerLocationHint", "(Ljava/lang/Long;)V"), __args);
			}
		}
	}
}
