/*
 * Wraps a Java object that holds playback quality-of-service values (bitrate, dropped frames,
 * frames per second, startup time and a flag saying whether startup time was overridden) so
 * managed code can read and write them through JNI. Each accessor looks up a JNI field or method
 * ID on first use, caches it in a static field, and then calls into the Java object behind Handle.
 * Each Java getter and setter also has a static callback that Java can call into, so a managed
 * subclass that overrides one of the virtual properties is reached from Java. The constructors
 * either wrap an existing Java reference or create a new Java instance.
 */
using System;
using Android.Runtime;

namespace Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah.engine.model.dao']/class[@name='QoSDao']"
	[global::Android.Runtime.Register ("com/adobe/primetime/va/plugins/ah/engine/model/dao/QoSDao", DoNotGenerateAcw=true)]
	public class QoSDao : global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.Dao {
		/// <summary>
		/// Cached JNI field ID for the Java boolean field; it stays IntPtr.Zero until the getter or
		/// setter below first needs it.
		/// </summary>
		static global::System.IntPtr isStartupTimeOverridden_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah.engine.model.dao']/class[@name='QoSDao']/field[@name='isStartupTimeOverridden']"
		[global::Android.Runtime.Register ("isStartupTimeOverridden")]
		public bool IsStartupTimeOverridden {
			get {
				// The getter and setter share this lazy lookup, so whichever runs first fills the
				// cache. "Z" is the JNI type signature for boolean.
				if (isStartupTimeOverridden_jfieldId == global::System.IntPtr.Zero)
					isStartupTimeOverridden_jfieldId = JNIEnv.GetFieldID (class_ref, "isStartupTimeOverridden", "Z");
				// Reads the field directly on the Java object, without calling any Java method.
				return JNIEnv.GetBooleanField (Handle, isStartupTimeOverridden_jfieldId);
			}
			set {
				if (isStartupTimeOverridden_jfieldId == global::System.IntPtr.Zero)
					isStartupTimeOverridden_jfieldId = JNIEnv.GetFieldID (class_ref, "isStartupTimeOverridden", "Z");
				// Writes the Java field directly, so any logic in the Java setter methods is
				// bypassed.
				JNIEnv.SetField (Handle, isStartupTimeOverridden_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached global handle to the Java class. It is declared new so this type's handle is kept
		/// apart from the one in the Dao base type.
		/// </summary>
		internal static new global::System.IntPtr java_class_handle;
		internal static new global::System.IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on the first call and reuses it afterwards, so
				// every member below that uses class_ref shares one class lookup.
				return JNIEnv.FindClass ("com/adobe/primetime/va/plugins/ah/engine/model/dao/QoSDao", ref java_class_handle);
			}
		}

		/// <summary>
		/// The accessors below compare against ThresholdClass and ThresholdType to choose between a
		/// normal virtual Java call and a non-virtual call to this class's own Java method.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (QoSDao); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer tells the runtime whether this wrapper
		/// takes over the given reference or leaves it with the caller.
		/// </summary>
		protected QoSDao (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah.engine.model.dao']/class[@name='QoSDao']/constructor[@name='QoSDao' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public QoSDao ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor has already attached a Java object, no second instance is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the instance is created from the subclass's own Java type
			// and the "()V" signature rather than from QoSDao's cached constructor ID, so that
			// Java can reach the subclass's overrides.
			if (GetType () != typeof (QoSDao)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// Creation takes two steps: StartCreateInstance returns a local reference that
				// SetHandle takes over, and FinishCreateInstance then runs the Java constructor on
				// it.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Only the exact QoSDao type reaches this point; the constructor ID is looked up once
			// and reused by every later construction.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_ctor_Lcom_adobe_primetime_va_plugins_ah_engine_model_dao_QoSDao_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah.engine.model.dao']/class[@name='QoSDao']/constructor[@name='QoSDao' and count(parameter)=1 and parameter[1][@type='com.adobe.primetime.va.plugins.ah.engine.model.dao.QoSDao']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/adobe/primetime/va/plugins/ah/engine/model/dao/QoSDao;)V", "")]
		public unsafe QoSDao (global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.QoSDao p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the parameterless constructor: a Handle that is already set means the
			// Java object exists.
			if (Handle != IntPtr.Zero)
				return;

			// The one argument is packed into a JValue in stack memory, which lasts only for this
			// constructor call and is passed to both creation steps.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Subclass path: the constructor is found by signature on the managed type, as in the
			// parameterless constructor.
			if (GetType () != typeof (QoSDao)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/adobe/primetime/va/plugins/ah/engine/model/dao/QoSDao;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/adobe/primetime/va/plugins/ah/engine/model/dao/QoSDao;)V", __args);
				return;
			}

			// The constructor ID is looked up with the full copy-constructor signature, which
			// takes one QoSDao argument, and is then cached.
			if (id_ctor_Lcom_adobe_primetime_va_plugins_ah_engine_model_dao_QoSDao_ == IntPtr.Zero)
				id_ctor_Lcom_adobe_primetime_va_plugins_ah_engine_model_dao_QoSDao_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/adobe/primetime/va/plugins/ah/engine/model/dao/QoSDao;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_adobe_primetime_va_plugins_ah_engine_model_dao_QoSDao_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_adobe_primetime_va_plugins_ah_engine_model_dao_QoSDao_, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Holds the delegate that Java calls for getBitrate on a managed subclass. It is built
		/// once and reused.
		/// </summary>
		static Delegate cb_getBitrate;
		/// <summary>
		/// Named as the handler in the Register attribute on the Bitrate getter; the delegate is
		/// created lazily on the first request.
		/// </summary>
		static Delegate GetGetBitrateHandler ()
		{
			if (cb_getBitrate == null)
				cb_getBitrate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetBitrate);
			return cb_getBitrate;
		}

		/// <summary>
		/// Entry point from Java: it looks up the managed object that wraps native__this and reads
		/// the virtual Bitrate property, so a subclass override runs. DoNotTransfer leaves the
		/// incoming reference owned by the caller.
		/// </summary>
		static long n_GetBitrate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.QoSDao __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.QoSDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Bitrate;
		}

		static Delegate cb_setBitrate_J;
		static Delegate GetSetBitrate_JHandler ()
		{
			if (cb_setBitrate_J == null)
				cb_setBitrate_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetBitrate_J);
			return cb_setBitrate_J;
		}

		/// <summary>
		/// Setter entry point from Java: it passes the long value through to the managed Bitrate
		/// setter, which may be overridden.
		/// </summary>
		static void n_SetBitrate_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.QoSDao __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.QoSDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Bitrate = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method IDs for the getter and setter, each filled on first use.
		/// </summary>
		static IntPtr id_getBitrate;
		static IntPtr id_setBitrate_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah.engine.model.dao']/class[@name='QoSDao']/method[@name='getBitrate' and count(parameter)=0]"
		public virtual unsafe long Bitrate {
			[Register ("getBitrate", "()J", "GetGetBitrateHandler")]
			get {
				// "()J" means a Java method that takes no arguments and returns a long.
				if (id_getBitrate == IntPtr.Zero)
					id_getBitrate = JNIEnv.GetMethodID (class_ref, "getBitrate", "()J");

				// On the exact QoSDao type, a virtual Java call is enough. For a subclass, the
				// non-virtual call runs QoSDao's own Java getBitrate, so a managed override that
				// calls base does not loop back into itself through Java. That method ID is looked
				// up again on every call and is not cached.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getBitrate);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBitrate", "()J"));
			}
			[Register ("setBitrate", "(J)V", "GetSetBitrate_JHandler")]
			set {
				// "(J)V" is a Java method that takes a long and returns void.
				if (id_setBitrate_J == IntPtr.Zero)
					id_setBitrate_J = JNIEnv.GetMethodID (class_ref, "setBitrate", "(J)V");

				// The value is packed into a one-element JValue array on the stack for the JNI
				// call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);

				// This uses the same virtual or non-virtual choice as the getter, for the same
				// reason.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setBitrate_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBitrate", "(J)V"), __args);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java calls to getDroppedFrames; this block follows the same pattern as
		/// Bitrate.
		/// </summary>
		static Delegate cb_getDroppedFrames;
		static Delegate GetGetDroppedFramesHandler ()
		{
			if (cb_getDroppedFrames == null)
				cb_getDroppedFrames = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetDroppedFrames);
			return cb_getDroppedFrames;
		}

		/// <summary>
		/// Finds the managed wrapper for the Java object and returns its possibly overridden
		/// DroppedFrames value.
		/// </summary>
		static long n_GetDroppedFrames (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.QoSDao __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.QoSDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DroppedFrames;
		}

		static Delegate cb_setDroppedFrames_J;
		static Delegate GetSetDroppedFrames_JHandler ()
		{
			if (cb_setDroppedFrames_J == null)
				cb_setDroppedFrames_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetDroppedFrames_J);
			return cb_setDroppedFrames_J;
		}

		/// <summary>
		/// Sends a Java setDroppedFrames call to the managed setter.
		/// </summary>
		static void n_SetDroppedFrames_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.QoSDao __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.QoSDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DroppedFrames = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getDroppedFrames;
		static IntPtr id_setDroppedFrames_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah.engine.model.dao']/class[@name='QoSDao']/method[@name='getDroppedFrames' and count(parameter)=0]"
		public virtual unsafe long DroppedFrames {
			[Register ("getDroppedFrames", "()J", "GetGetDroppedFramesHandler")]
			get {
				if (id_getDroppedFrames == IntPtr.Zero)
					id_getDroppedFrames = JNIEnv.GetMethodID (class_ref, "getDroppedFrames", "()J");

				// Exact type uses a virtual call; a subclass uses a non-virtual call to QoSDao's
				// own Java getDroppedFrames.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getDroppedFrames);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDroppedFrames", "()J"));
			}
			[Register ("setDroppedFrames", "(J)V", "GetSetDroppedFrames_JHandler")]
			set {
				if (id_setDroppedFrames_J == IntPtr.Zero)
					id_setDroppedFrames_J = JNIEnv.GetMethodID (class_ref, "setDroppedFrames", "(J)V");

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);

				// This choice mirrors the getter so that a base call from an override reaches the
				// Java implementation.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setDroppedFrames_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDroppedFrames", "(J)V"), __args);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for getFps. Its type returns double, not long, to match the "()D" Java
		/// signature.
		/// </summary>
		static Delegate cb_getFps;
		static Delegate GetGetFpsHandler ()
		{
			if (cb_getFps == null)
				cb_getFps = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetFps);
			return cb_getFps;
		}

		/// <summary>
		/// Returns the managed Fps value as a JNI double.
		/// </summary>
		static double n_GetFps (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.QoSDao __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.QoSDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Fps;
		}

		static Delegate cb_setFps_D;
		static Delegate GetSetFps_DHandler ()
		{
			if (cb_setFps_D == null)
				cb_setFps_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetFps_D);
			return cb_setFps_D;
		}

		/// <summary>
		/// Passes the double from Java to the managed Fps setter.
		/// </summary>
		static void n_SetFps_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.QoSDao __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.QoSDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Fps = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getFps;
		static IntPtr id_setFps_D;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah.engine.model.dao']/class[@name='QoSDao']/method[@name='getFps' and count(parameter)=0]"
		public virtual unsafe double Fps {
			[Register ("getFps", "()D", "GetGetFpsHandler")]
			get {
				// "()D" is a Java method with no arguments that returns a double.
				if (id_getFps == IntPtr.Zero)
					id_getFps = JNIEnv.GetMethodID (class_ref, "getFps", "()D");

				if (GetType () == ThresholdType)
					return JNIEnv.CallDoubleMethod  (Handle, id_getFps);
				else
					return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFps", "()D"));
			}
			[Register ("setFps", "(D)V", "GetSetFps_DHandler")]
			set {
				if (id_setFps_D == IntPtr.Zero)
					id_setFps_D = JNIEnv.GetMethodID (class_ref, "setFps", "(D)V");

				// The double value is wrapped in a JValue so the setter call can carry it.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);

				// Exact type uses a virtual call; a subclass uses a non-virtual call to QoSDao's
				// own Java setFps.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setFps_D, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFps", "(D)V"), __args);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for getStartupTime, built on first request and reused.
		/// </summary>
		static Delegate cb_getStartupTime;
		static Delegate GetGetStartupTimeHandler ()
		{
			if (cb_getStartupTime == null)
				cb_getStartupTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetStartupTime);
			return cb_getStartupTime;
		}

		/// <summary>
		/// Reads StartupTime through the managed wrapper, so an override runs.
		/// </summary>
		static long n_GetStartupTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.QoSDao __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.QoSDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StartupTime;
		}

		static Delegate cb_setStartupTime_J;
		static Delegate GetSetStartupTime_JHandler ()
		{
			if (cb_setStartupTime_J == null)
				cb_setStartupTime_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetStartupTime_J);
			return cb_setStartupTime_J;
		}

		/// <summary>
		/// Passes the long from Java to the managed StartupTime setter.
		/// </summary>
		static void n_SetStartupTime_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.QoSDao __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.QoSDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartupTime = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getStartupTime;
		static IntPtr id_setStartupTime_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah.engine.model.dao']/class[@name='QoSDao']/method[@name='getStartupTime' and count(parameter)=0]"
		public virtual unsafe long StartupTime {
			[Register ("getStartupTime", "()J", "GetGetStartupTimeHandler")]
			get {
				if (id_getStartupTime == IntPtr.Zero)
					id_getStartupTime = JNIEnv.GetMethodID (class_ref, "getStartupTime", "()J");

				// Exact type uses a virtual call; a subclass uses a non-virtual call to QoSDao's
				// own Java getStartupTime.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getStartupTime);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStartupTime", "()J"));
			}
			[Register ("setStartupTime", "(J)V", "GetSetStartupTime_JHandler")]
			set {
				// The setStartupTime method ID is cached separately from the
				// IsStartupTimeOverridden field ID, and this setter does not touch that field.
				if (id_setStartupTime_J == IntPtr.Zero)
					id_setStartupTime_J = JNIEnv.GetMethodID (class_ref, "setStartupTime", "(J)V");

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);

				// Exact type uses a virtual call; a subclass uses a non-virtual call to QoSDao's
				// own Java setStartupTime.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setStartupTime_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setStartupTime", "(J)V"), __args);
			}
		}
	}
}
