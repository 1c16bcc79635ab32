/*
 * Lets C# code use a Java class through JNI, where each .NET object wraps a handle to a Java
 * object. The constructors create the Java instance, and the two string properties pass reads and
 * writes to the Java getter and setter methods. The class reference and method IDs are looked up
 * on first use and cached in static fields. In the other direction, the n_ callbacks let Java call
 * property overrides written in C# subclasses. The handler methods named in the Register
 * attributes build those callback delegates once. Each accessor compares GetType() with
 * ThresholdType to choose between a virtual and a nonvirtual Java call.
 */
using System;
using Android.Runtime;

namespace Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao
{
	/// <summary>
	/// DoNotGenerateAcw=true means no Java wrapper is emitted for this type, because the named Java
	/// class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/adobe/primetime/va/plugins/ah/engine/model/dao/CUserDao", DoNotGenerateAcw=true)]
	public class CUserDao : global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.Dao {

		/// <summary>
		/// Holds the class reference that FindClass fills on first use. The 'new' modifier hides
		/// the base class field, so this class keeps its own handle.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/adobe/primetime/va/plugins/ah/engine/model/dao/CUserDao", ref java_class_handle);
			}
		}

		/// <summary>
		/// The property accessors read ThresholdClass and ThresholdType to detect a C# subclass and
		/// to choose which Java class to call nonvirtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CUserDao); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists. The
		/// transfer argument says whether this wrapper takes ownership of the reference.
		/// </summary>
		protected CUserDao (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public unsafe CUserDao () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor is given IntPtr.Zero, so a handle that is already set was bound
			// elsewhere, and a second Java object must not be created.
			if (Handle != IntPtr.Zero)
				return;
			// A C# subclass is created through its own Java type, so that Java calls can reach its
			// overrides.
			if (GetType () != typeof (CUserDao)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The method ID is looked up once and then reused from the static field.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Creation is split into StartCreateInstance and FinishCreateInstance, so the handle
			// is bound to this object before the Java constructor runs.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_ctor_Lcom_adobe_primetime_va_plugins_ah_engine_model_dao_CUserDao_;
		[Register (".ctor", "(Lcom/adobe/primetime/va/plugins/ah/engine/model/dao/CUserDao;)V", "")]
		public unsafe CUserDao (global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.CUserDao p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Same two-step creation as the constructor without arguments, with p0 passed as the
			// only JNI argument.
			const string __id = "(Lcom/adobe/primetime/va/plugins/ah/engine/model/dao/CUserDao;)V";
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () != typeof (CUserDao)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				if (id_ctor_Lcom_adobe_primetime_va_plugins_ah_engine_model_dao_CUserDao_ == IntPtr.Zero)
					id_ctor_Lcom_adobe_primetime_va_plugins_ah_engine_model_dao_CUserDao_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/adobe/primetime/va/plugins/ah/engine/model/dao/CUserDao;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_adobe_primetime_va_plugins_ah_engine_model_dao_CUserDao_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_adobe_primetime_va_plugins_ah_engine_model_dao_CUserDao_, __args);

			} finally {
			}
		}

#pragma warning disable 169
		/// <summary>
		/// Only reached through the handler name in the getter's Register attribute, which is why
		/// the unused-field warning is turned off.
		/// </summary>
		static Delegate cb_getDpid;
#pragma warning restore 169
		/// <summary>
		/// Builds the delegate for the Java-to-C# getter callback once and reuses it after that.
		/// </summary>
		static Delegate GetGetDpidHandler ()
		{
			if (cb_getDpid == null)
				cb_getDpid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDpid);
			return cb_getDpid;
		}

		/// <summary>
		/// Finds the C# object for the Java caller without taking ownership of its reference. It
		/// reads Dpid, which may be overridden, and returns it as a new Java string.
		/// </summary>
		static IntPtr n_GetDpid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.CUserDao __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.CUserDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Dpid);
		}

#pragma warning disable 169
		static Delegate cb_setDpid_Ljava_lang_String_;
#pragma warning restore 169
		static Delegate GetSetDpid_Ljava_lang_String_Handler ()
		{
			if (cb_setDpid_Ljava_lang_String_ == null)
				cb_setDpid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDpid_Ljava_lang_String_);
			return cb_setDpid_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string without freeing the caller's reference, then assigns it through
		/// the property so that an override runs.
		/// </summary>
		static void n_SetDpid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.CUserDao __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.CUserDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Dpid = p0;
		}

		static IntPtr id_getDpid;
		static IntPtr id_setDpid_Ljava_lang_String_;
		public virtual unsafe string Dpid {
			[Register ("getDpid", "()Ljava/lang/String;", "GetGetDpidHandler")]
			get {
				if (id_getDpid == IntPtr.Zero)
					id_getDpid = JNIEnv.GetMethodID (class_ref, "getDpid", "()Ljava/lang/String;");
				// An exact CUserDao makes a virtual call with the cached ID. For a subclass, for
				// example one whose Dpid override calls base.Dpid, the call is nonvirtual on
				// ThresholdClass. A virtual call would go back into the override and loop. The
				// method ID on this path is looked up again on every call.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getDpid), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDpid", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDpid", "(Ljava/lang/String;)V", "GetSetDpid_Ljava_lang_String_Handler")]
			set {
				if (id_setDpid_Ljava_lang_String_ == IntPtr.Zero)
					id_setDpid_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDpid", "(Ljava/lang/String;)V");
				// Creates a Java local reference for the argument, and the finally block frees it.
				IntPtr native_p0 = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setDpid_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDpid", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Freed even if the Java call throws, because the table of local references is
					// limited.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

#pragma warning disable 169
		/// <summary>
		/// Works like cb_getDpid, but for the Dpuuid getter.
		/// </summary>
		static Delegate cb_getDpuuid;
#pragma warning restore 169
		static Delegate GetGetDpuuidHandler ()
		{
			if (cb_getDpuuid == null)
				cb_getDpuuid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDpuuid);
			return cb_getDpuuid;
		}

		/// <summary>
		/// Same path as n_GetDpid, reading Dpuuid instead.
		/// </summary>
		static IntPtr n_GetDpuuid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.CUserDao __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.CUserDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Dpuuid);
		}

#pragma warning disable 169
		static Delegate cb_setDpuuid_Ljava_lang_String_;
#pragma warning restore 169
		static Delegate GetSetDpuuid_Ljava_lang_String_Handler ()
		{
			if (cb_setDpuuid_Ljava_lang_String_ == null)
				cb_setDpuuid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDpuuid_Ljava_lang_String_);
			return cb_setDpuuid_Ljava_lang_String_;
		}

		/// <summary>
		/// Same path as n_SetDpid, assigning Dpuuid.
		/// </summary>
		static void n_SetDpuuid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.CUserDao __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.CUserDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Dpuuid = p0;
		}

		static IntPtr id_getDpuuid;
		static IntPtr id_setDpuuid_Ljava_lang_String_;
		/// <summary>
		/// Works like Dpid: IDs are cached on first use, and subclasses get nonvirtual calls.
		/// </summary>
		public virtual unsafe string Dpuuid {
			[Register ("getDpuuid", "()Ljava/lang/String;", "GetGetDpuuidHandler")]
			get {
				if (id_getDpuuid == IntPtr.Zero)
					id_getDpuuid = JNIEnv.GetMethodID (class_ref, "getDpuuid", "()Ljava/lang/String;");
				// For the exact type the call is virtual. Otherwise it is nonvirtual, so that a C#
				// override calling the base does not recurse.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getDpuuid), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDpuuid", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDpuuid", "(Ljava/lang/String;)V", "GetSetDpuuid_Ljava_lang_String_Handler")]
			set {
				if (id_setDpuuid_Ljava_lang_String_ == IntPtr.Zero)
					id_setDpuuid_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDpuuid", "(Ljava/lang/String;)V");
				IntPtr native_p0 = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setDpuuid_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDpuuid", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Releases the argument's local reference on both success and failure.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}
	}
}
