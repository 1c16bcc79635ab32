/*
 * Exposes a Java event record class to C# as EventDao. Each property passes its get and set
 * through JNI to the matching Java getter and setter. Method and field IDs are looked up on first
 * use and kept in static fields, so later calls skip the lookup. For each property, a static
 * handler getter builds a delegate through which Java reaches an n_ callback; that callback finds
 * the managed peer and reads or writes the same C# property, which lets a C# subclass override it.
 * The nested TYPE class wraps the Java enum and reads each constant from a static field whose name
 * comes from the EventDao string constants.
 */
using System;
using Android.Runtime;

namespace Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao {
    /// <summary>Wrapper for class com.adobe.primetime.va.plugins.ah.engine.model.dao.EventDao</summary>
    /// <remarks>
    /// <para>Wrapper for class com.adobe.primetime.va.plugins.ah.engine.model.dao.EventDao</para>
    /// </remarks>
    /// <java-name>com/adobe/primetime/va/plugins/ah/engine/model/dao/EventDao</java-name>
    [global::Android.Runtime.Register ("com/adobe/primetime/va/plugins/ah/engine/model/dao/EventDao", DoNotGenerateAcw=true)]
    public class EventDao : global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.Dao {
		/// <summary>
		/// Handle of the Java class, zero until class_ref resolves it for the first time.
		/// </summary>
		internal	static	IntPtr	java_class_handle;
		/// <summary>
		/// FindClass receives java_class_handle by reference, so the first read fills it and every
		/// later read returns the stored handle. Every method ID lookup in this class goes through
		/// here.
		/// </summary>
		internal	static	IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/adobe/primetime/va/plugins/ah/engine/model/dao/EventDao", ref java_class_handle);
			}
		}

		/// <summary>
		/// With ThresholdType, this decides dispatch. Members compare GetType() with ThresholdType,
		/// and for a managed subclass they call the Java method nonvirtually on this class, so the
		/// Java implementation here runs instead of looping back into the subclass override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		/// <summary>
		/// global::System.Type is spelled out because inside this class the bare name Type means
		/// the string property declared below. For example, an instance of a C# class derived from
		/// EventDao has a GetType() that differs from this value, so every property on it takes the
		/// nonvirtual branch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (EventDao); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer argument says whether this wrapper
		/// takes over the passed reference or leaves it with the caller.
		/// </summary>
		protected EventDao (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor method ID. It is filled on the first construction of an exact EventDao and
		/// reused after that.
		/// </summary>
		static IntPtr id_ctor_Lcom_adobe_primetime_va_plugins_ah_engine_model_dao_EventDao_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah.engine.model.dao']/class[@name='EventDao']/constructor[@name='EventDao' and count(parameter)=1 and parameter[1][@type='com.adobe.primetime.va.plugins.ah.engine.model.dao.EventDao']]"
		[Register (".ctor", "(Lcom/adobe/primetime/va/plugins/ah/engine/model/dao/EventDao;)V", "")]
		public unsafe EventDao (global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.EventDao p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means this peer is already bound to a Java object, for example when
			// Java created the object and the runtime built this wrapper for it. In that case a
			// second Java instance must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// A single stack slot holds the one constructor argument, p0, passed as a Java object
			// reference.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A managed subclass needs its own Java counterpart class, so the object is created
			// from GetType() and the signature rather than from class_ref and the cached ID.
			if (GetType () != typeof (EventDao)) {
				// StartCreateInstance allocates the Java object, and SetHandle takes over its
				// local reference as this wrapper's handle.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/adobe/primetime/va/plugins/ah/engine/model/dao/EventDao;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// The Java constructor runs only after SetHandle has bound the handle, so this
				// wrapper is already the peer if the constructor calls back into managed code.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/adobe/primetime/va/plugins/ah/engine/model/dao/EventDao;)V", __args);
				// Returning here keeps the subclass path from falling through into the exact-type
				// path below.
				return;
			}

			// Exact-type path: the constructor ID is resolved once against class_ref and shared by
			// all later constructions.
			if (id_ctor_Lcom_adobe_primetime_va_plugins_ah_engine_model_dao_EventDao_ == IntPtr.Zero)
				id_ctor_Lcom_adobe_primetime_va_plugins_ah_engine_model_dao_EventDao_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/adobe/primetime/va/plugins/ah/engine/model/dao/EventDao;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_adobe_primetime_va_plugins_ah_engine_model_dao_EventDao_, __args),
					JniHandleOwnership.TransferLocalRef);
			// Same two-step order as the subclass path: allocate and bind first, then run the
			// constructor.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_adobe_primetime_va_plugins_ah_engine_model_dao_EventDao_, __args);
		}

		/// <summary>
		/// Delegate for Java's getDuration callback, kept in a static field so one delegate serves
		/// every registration.
		/// </summary>
		static Delegate cb_getDuration;
		/// <summary>
		/// The Register attribute on the Duration getter names this method. The runtime calls it
		/// when it registers a C# subclass that overrides Duration, and the returned delegate
		/// routes Java calls to n_GetDuration.
		/// </summary>
		static Delegate GetGetDurationHandler ()
		{
			// Created lazily. JNINativeWrapper.CreateDelegate wraps n_GetDuration so that managed
			// exceptions are handled at the JNI boundary.
			if (cb_getDuration == null)
				cb_getDuration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetDuration);
			return cb_getDuration;
		}

		/// <summary>
		/// Entry point from Java, where native__this is the Java object. GetObject returns its
		/// managed peer without taking over the reference, because that reference belongs to the
		/// JNI call.
		/// </summary>
		static long n_GetDuration (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.EventDao __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.EventDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This reads the virtual Duration, so an override in a subclass supplies the value
			// Java receives.
			return __this.Duration;
		}

		/// <summary>
		/// Delegate for Java's setDuration callback, built once in the same way as cb_getDuration.
		/// </summary>
		static Delegate cb_setDuration_J;
		/// <summary>
		/// Named by the Register attribute on the Duration setter. It routes Java's
		/// setDuration(long) to n_SetDuration_J.
		/// </summary>
		static Delegate GetSetDuration_JHandler ()
		{
			if (cb_setDuration_J == null)
				cb_setDuration_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetDuration_J);
			return cb_setDuration_J;
		}

		/// <summary>
		/// p0 arrives as a Java long and is assigned to the virtual Duration, so a subclass
		/// override receives it.
		/// </summary>
		static void n_SetDuration_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.EventDao __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.EventDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Duration = p0;
		}

		/// <summary>
		/// IDs for getDuration and setDuration. Each is resolved the first time its accessor runs
		/// on an exact EventDao path.
		/// </summary>
		static IntPtr id_getDuration;
		static IntPtr id_setDuration_J;
		/// <summary>
		/// Maps to a Java long (signature J), so the full 64-bit range passes both ways unchanged.
		/// </summary>
		public virtual unsafe long Duration {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah.engine.model.dao']/class[@name='EventDao']/method[@name='getDuration' and count(parameter)=0]"
			[Register ("getDuration", "()J", "GetGetDurationHandler")]
			get {
				// The ID lookup happens even when the subclass branch below is taken, which does
				// its own lookup.
				if (id_getDuration == IntPtr.Zero)
					id_getDuration = JNIEnv.GetMethodID (class_ref, "getDuration", "()J");
				// Exact type uses the cached ID with a virtual Java call. A subclass uses a
				// nonvirtual call whose method ID is looked up on ThresholdClass on every call,
				// because that ID is never stored.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getDuration);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDuration", "()J"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah.engine.model.dao']/class[@name='EventDao']/method[@name='setDuration' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setDuration", "(J)V", "GetSetDuration_JHandler")]
			set {
				// The setter ID is cached apart from the getter ID, so reading and writing each
				// resolve their own method once.
				if (id_setDuration_J == IntPtr.Zero)
					id_setDuration_J = JNIEnv.GetMethodID (class_ref, "setDuration", "(J)V");
				// The value is placed in a single stack-allocated JValue that lasts only for this
				// call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setDuration_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDuration", "(J)V"), __args);
			}
		}

		/// <summary>
		/// Delegate for Java's getId callback.
		/// </summary>
		static Delegate cb_getId;
		/// <summary>
		/// Named by the Register attribute on the Id getter. It routes Java's getId() to n_GetId.
		/// </summary>
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetId);
			return cb_getId;
		}

		/// <summary>
		/// Returns a Java string to Java. NewString builds a new Java string from the managed Id.
		/// </summary>
		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.EventDao __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.EventDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The string comes from the virtual Id, so an override's value is what Java sees.
			return JNIEnv.NewString (__this.Id);
		}

		/// <summary>
		/// Delegate for Java's setId(String) callback.
		/// </summary>
		static Delegate cb_setId_Ljava_lang_String_;
		/// <summary>
		/// Named by the Register attribute on the Id setter. It routes the Java call to
		/// n_SetId_Ljava_lang_String_.
		/// </summary>
		static Delegate GetSetId_Ljava_lang_String_Handler ()
		{
			if (cb_setId_Ljava_lang_String_ == null)
				cb_setId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetId_Ljava_lang_String_);
			return cb_setId_Ljava_lang_String_;
		}

		/// <summary>
		/// native_p0 is a Java string reference owned by the calling Java frame.
		/// </summary>
		static void n_SetId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.EventDao __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.EventDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer copies the text into a C# string and leaves the caller's reference
			// alone.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Id = p0;
		}

		/// <summary>
		/// IDs for getId and setId, resolved lazily like the other accessor IDs.
		/// </summary>
		static IntPtr id_getId;
		static IntPtr id_setId_Ljava_lang_String_;
		/// <summary>
		/// Maps to java.lang.String in both directions; text is converted on each access, with no
		/// caching on the managed side.
		/// </summary>
		public virtual unsafe string Id {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah.engine.model.dao']/class[@name='EventDao']/method[@name='getId' and count(parameter)=0]"
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get {
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()Ljava/lang/String;");
				// GetString with TransferLocalRef converts the returned Java string and releases
				// its local reference, so repeated reads do not pile up local references.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah.engine.model.dao']/class[@name='EventDao']/method[@name='setId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setId", "(Ljava/lang/String;)V", "GetSetId_Ljava_lang_String_Handler")]
			set {
				// Cached on first use of the setter for an exact EventDao.
				if (id_setId_Ljava_lang_String_ == IntPtr.Zero)
					id_setId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setId", "(Ljava/lang/String;)V");
				// NewString creates a local reference that this setter owns until the finally
				// block.
				IntPtr native_value = JNIEnv.NewString (value);
				// The try block makes sure the local reference is released even if the Java call
				// throws.
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// Same dispatch rule as the getters: a virtual call for the exact type, and a
					// nonvirtual call on ThresholdClass for a subclass.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setId_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setId", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Frees the Java string made for value. Without this, every set would leave a
					// local reference behind.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate for Java's getPlayhead callback.
		/// </summary>
		static Delegate cb_getPlayhead;
		/// <summary>
		/// Named by the Register attribute on the Playhead getter. It routes Java's getPlayhead()
		/// to n_GetPlayhead.
		/// </summary>
		static Delegate GetGetPlayheadHandler ()
		{
			if (cb_getPlayhead == null)
				cb_getPlayhead = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetPlayhead);
			return cb_getPlayhead;
		}

		/// <summary>
		/// Looks up the managed peer without taking its reference, then returns the virtual
		/// Playhead as a Java double.
		/// </summary>
		static double n_GetPlayhead (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.EventDao __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.EventDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Playhead;
		}

		/// <summary>
		/// Delegate for Java's setPlayhead(double) callback.
		/// </summary>
		static Delegate cb_setPlayhead_D;
		/// <summary>
		/// Named by the Register attribute on the Playhead setter.
		/// </summary>
		static Delegate GetSetPlayhead_DHandler ()
		{
			if (cb_setPlayhead_D == null)
				cb_setPlayhead_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetPlayhead_D);
			return cb_setPlayhead_D;
		}

		/// <summary>
		/// Stores the Java double through the virtual Playhead property.
		/// </summary>
		static void n_SetPlayhead_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.EventDao __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.EventDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Playhead = p0;
		}

		/// <summary>
		/// IDs for getPlayhead and setPlayhead.
		/// </summary>
		static IntPtr id_getPlayhead;
		static IntPtr id_setPlayhead_D;
		/// <summary>
		/// Maps to a Java double (signature D); the value passes through unchanged.
		/// </summary>
		public virtual unsafe double Playhead {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah.engine.model.dao']/class[@name='EventDao']/method[@name='getPlayhead' and count(parameter)=0]"
			[Register ("getPlayhead", "()D", "GetGetPlayheadHandler")]
			get {
				// Resolved once against class_ref.
				if (id_getPlayhead == IntPtr.Zero)
					id_getPlayhead = JNIEnv.GetMethodID (class_ref, "getPlayhead", "()D");
				// A subclass takes the nonvirtual path with a fresh ID lookup on ThresholdClass.
				if (GetType () == ThresholdType)
					return JNIEnv.CallDoubleMethod  (Handle, id_getPlayhead);
				else
					return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlayhead", "()D"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah.engine.model.dao']/class[@name='EventDao']/method[@name='setPlayhead' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("setPlayhead", "(D)V", "GetSetPlayhead_DHandler")]
			set {
				// Setter ID, resolved once.
				if (id_setPlayhead_D == IntPtr.Zero)
					id_setPlayhead_D = JNIEnv.GetMethodID (class_ref, "setPlayhead", "(D)V");
				// The double travels in one stack JValue.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Dispatch follows the same rule as the getter above.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setPlayhead_D, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlayhead", "(D)V"), __args);
			}
		}

		/// <summary>
		/// Delegate for Java's getPrevTs callback.
		/// </summary>
		static Delegate cb_getPrevTs;
		/// <summary>
		/// Named by the Register attribute on the PrevTs getter.
		/// </summary>
		static Delegate GetGetPrevTsHandler ()
		{
			if (cb_getPrevTs == null)
				cb_getPrevTs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetPrevTs);
			return cb_getPrevTs;
		}

		/// <summary>
		/// Returns the managed peer's virtual PrevTs to Java as a long.
		/// </summary>
		static long n_GetPrevTs (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.EventDao __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.EventDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PrevTs;
		}

		/// <summary>
		/// Delegate for Java's setPrevTs(long) callback.
		/// </summary>
		static Delegate cb_setPrevTs_J;
		/// <summary>
		/// Named by the Register attribute on the PrevTs setter.
		/// </summary>
		static Delegate GetSetPrevTs_JHandler ()
		{
			if (cb_setPrevTs_J == null)
				cb_setPrevTs_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetPrevTs_J);
			return cb_setPrevTs_J;
		}

		/// <summary>
		/// Writes the Java long into the virtual PrevTs.
		/// </summary>
		static void n_SetPrevTs_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.EventDao __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.EventDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PrevTs = p0;
		}

		/// <summary>
		/// IDs for getPrevTs and setPrevTs.
		/// </summary>
		static IntPtr id_getPrevTs;
		static IntPtr id_setPrevTs_J;
		/// <summary>
		/// Another Java long (J) property, passed through exactly like Duration and Ts.
		/// </summary>
		public virtual unsafe long PrevTs {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah.engine.model.dao']/class[@name='EventDao']/method[@name='getPrevTs' and count(parameter)=0]"
			[Register ("getPrevTs", "()J", "GetGetPrevTsHandler")]
			get {
				// Cached after the first read on an exact EventDao.
				if (id_getPrevTs == IntPtr.Zero)
					id_getPrevTs = JNIEnv.GetMethodID (class_ref, "getPrevTs", "()J");
				// The subclass branch looks the method up on ThresholdClass on each call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getPrevTs);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPrevTs", "()J"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah.engine.model.dao']/class[@name='EventDao']/method[@name='setPrevTs' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setPrevTs", "(J)V", "GetSetPrevTs_JHandler")]
			set {
				// Setter ID, resolved once.
				if (id_setPrevTs_J == IntPtr.Zero)
					id_setPrevTs_J = JNIEnv.GetMethodID (class_ref, "setPrevTs", "(J)V");
				// The long value is carried in one stack JValue.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Virtual call for the exact type, nonvirtual call for a subclass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setPrevTs_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPrevTs", "(J)V"), __args);
			}
		}

		/// <summary>
		/// Delegate for Java's getSource callback.
		/// </summary>
		static Delegate cb_getSource;
		/// <summary>
		/// Named by the Register attribute on the Source getter.
		/// </summary>
		static Delegate GetGetSourceHandler ()
		{
			if (cb_getSource == null)
				cb_getSource = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSource);
			return cb_getSource;
		}

		/// <summary>
		/// Converts the peer's Source into a new Java string for the caller.
		/// </summary>
		static IntPtr n_GetSource (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.EventDao __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.EventDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Source);
		}

		/// <summary>
		/// Delegate for Java's setSource(String) callback.
		/// </summary>
		static Delegate cb_setSource_Ljava_lang_String_;
		/// <summary>
		/// Named by the Register attribute on the Source setter.
		/// </summary>
		static Delegate GetSetSource_Ljava_lang_String_Handler ()
		{
			if (cb_setSource_Ljava_lang_String_ == null)
				cb_setSource_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSource_Ljava_lang_String_);
			return cb_setSource_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the incoming Java string without taking its reference, then assigns it to the
		/// virtual Source.
		/// </summary>
		static void n_SetSource_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.EventDao __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.EventDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Source = p0;
		}

		/// <summary>
		/// IDs for getSource and setSource.
		/// </summary>
		static IntPtr id_getSource;
		static IntPtr id_setSource_Ljava_lang_String_;
		/// <summary>
		/// A java.lang.String property that follows the same conversion and release rules as Id.
		/// </summary>
		public virtual unsafe string Source {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah.engine.model.dao']/class[@name='EventDao']/method[@name='getSource' and count(parameter)=0]"
			[Register ("getSource", "()Ljava/lang/String;", "GetGetSourceHandler")]
			get {
				// Resolved on first read.
				if (id_getSource == IntPtr.Zero)
					id_getSource = JNIEnv.GetMethodID (class_ref, "getSource", "()Ljava/lang/String;");
				// TransferLocalRef releases the Java result once it has been converted.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSource), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSource", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah.engine.model.dao']/class[@name='EventDao']/method[@name='setSource' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setSource", "(Ljava/lang/String;)V", "GetSetSource_Ljava_lang_String_Handler")]
			set {
				// Resolved on first write.
				if (id_setSource_Ljava_lang_String_ == IntPtr.Zero)
					id_setSource_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSource", "(Ljava/lang/String;)V");
				// Local reference owned by this setter until the finally block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// Dispatch follows the threshold rule.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setSource_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSource", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Released on both the normal path and the exception path.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate for Java's getTs callback.
		/// </summary>
		static Delegate cb_getTs;
		/// <summary>
		/// Named by the Register attribute on the Ts getter.
		/// </summary>
		static Delegate GetGetTsHandler ()
		{
			if (cb_getTs == null)
				cb_getTs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetTs);
			return cb_getTs;
		}

		/// <summary>
		/// Returns the peer's virtual Ts to Java.
		/// </summary>
		static long n_GetTs (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.EventDao __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.EventDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Ts;
		}

		/// <summary>
		/// Delegate for Java's setTs(long) callback.
		/// </summary>
		static Delegate cb_setTs_J;
		/// <summary>
		/// Named by the Register attribute on the Ts setter.
		/// </summary>
		static Delegate GetSetTs_JHandler ()
		{
			if (cb_setTs_J == null)
				cb_setTs_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetTs_J);
			return cb_setTs_J;
		}

		/// <summary>
		/// Stores the Java long through the virtual Ts.
		/// </summary>
		static void n_SetTs_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.EventDao __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.EventDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Ts = p0;
		}

		/// <summary>
		/// IDs for getTs and setTs.
		/// </summary>
		static IntPtr id_getTs;
		static IntPtr id_setTs_J;
		/// <summary>
		/// Java long (J) property, handled like Duration.
		/// </summary>
		public virtual unsafe long Ts {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah.engine.model.dao']/class[@name='EventDao']/method[@name='getTs' and count(parameter)=0]"
			[Register ("getTs", "()J", "GetGetTsHandler")]
			get {
				// Resolved once.
				if (id_getTs == IntPtr.Zero)
					id_getTs = JNIEnv.GetMethodID (class_ref, "getTs", "()J");
				// For a subclass, the ID is looked up on ThresholdClass on each call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getTs);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTs", "()J"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah.engine.model.dao']/class[@name='EventDao']/method[@name='setTs' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setTs", "(J)V", "GetSetTs_JHandler")]
			set {
				// Resolved once.
				if (id_setTs_J == IntPtr.Zero)
					id_setTs_J = JNIEnv.GetMethodID (class_ref, "setTs", "(J)V");
				// One stack JValue carries the value.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Same dispatch rule as the other setters.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setTs_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTs", "(J)V"), __args);
			}
		}

		/// <summary>
		/// Delegate for Java's getType callback.
		/// </summary>
		static Delegate cb_getType;
		/// <summary>
		/// Named by the Register attribute on the Type getter. It routes Java's getType() to
		/// n_GetType.
		/// </summary>
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// This static method takes two arguments, so the parameterless GetType() calls elsewhere
		/// in the class still resolve to the .NET runtime type.
		/// </summary>
		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.EventDao __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.EventDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Builds a new Java string from the peer's virtual Type property.
			return JNIEnv.NewString (__this.Type);
		}

		/// <summary>
		/// Delegate for Java's setType(String) callback.
		/// </summary>
		static Delegate cb_setType_Ljava_lang_String_;
		/// <summary>
		/// Named by the Register attribute on the Type setter.
		/// </summary>
		static Delegate GetSetType_Ljava_lang_String_Handler ()
		{
			if (cb_setType_Ljava_lang_String_ == null)
				cb_setType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetType_Ljava_lang_String_);
			return cb_setType_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string without taking its reference and assigns it to the virtual Type.
		/// </summary>
		static void n_SetType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.EventDao __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.EventDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Type = p0;
		}

		/// <summary>
		/// IDs for getType and setType.
		/// </summary>
		static IntPtr id_getType;
		static IntPtr id_setType_Ljava_lang_String_;
		/// <summary>
		/// The Java string property named Type. Because of this name, members of the class have to
		/// write global::System.Type to mean the .NET type, as ThresholdType does.
		/// </summary>
		public virtual unsafe string Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah.engine.model.dao']/class[@name='EventDao']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()Ljava/lang/String;", "GetGetTypeHandler")]
			get {
				// Resolved once.
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Ljava/lang/String;");
				// Here GetType() is the runtime type check, not the Java getter.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getType), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getType", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah.engine.model.dao']/class[@name='EventDao']/method[@name='setType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setType", "(Ljava/lang/String;)V", "GetSetType_Ljava_lang_String_Handler")]
			set {
				// Resolved once.
				if (id_setType_Ljava_lang_String_ == IntPtr.Zero)
					id_setType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setType", "(Ljava/lang/String;)V");
				// Local reference for value, freed in finally.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// Dispatch follows the threshold rule.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setType_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setType", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Keeps local references from leaking on every set.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		/// <summary>
		/// Each constant is registered under the Java static field name shown in its attribute.
		/// TYPE also passes these strings as the names of the Java enum fields, so changing one
		/// breaks the matching TYPE property.
		/// </summary>
		[global::Android.Runtime.Register ("EVENT_TYPE_AA_AD_START")]
		public const string EventTypeAaAdStart = (string) "aa_ad_start";
		/// <summary>
		/// Also the Java field name read by TYPE.AaStart.
		/// </summary>
		[global::Android.Runtime.Register ("EVENT_TYPE_AA_START")]
		public const string EventTypeAaStart = (string) "aa_start";
		/// <summary>
		/// Also the Java field name read by TYPE.BitrateChange.
		/// </summary>
		[global::Android.Runtime.Register ("EVENT_TYPE_BITRATE_CHANGE")]
		public const string EventTypeBitrateChange = (string) "bitrate_change";
		/// <summary>
		/// Also the Java field name read by TYPE.Buffer.
		/// </summary>
		[global::Android.Runtime.Register ("EVENT_TYPE_BUFFER")]
		public const string EventTypeBuffer = (string) "buffer";
		/// <summary>
		/// Also the Java field name read by TYPE.ChapterComplete.
		/// </summary>
		[global::Android.Runtime.Register ("EVENT_TYPE_CHAPTER_COMPLETE")]
		public const string EventTypeChapterComplete = (string) "chapter_complete";
		/// <summary>
		/// Also the Java field name read by TYPE.ChapterStart.
		/// </summary>
		[global::Android.Runtime.Register ("EVENT_TYPE_CHAPTER_START")]
		public const string EventTypeChapterStart = (string) "chapter_start";
		/// <summary>
		/// Also the Java field name read by TYPE.Complete.
		/// </summary>
		[global::Android.Runtime.Register ("EVENT_TYPE_COMPLETE")]
		public const string EventTypeComplete = (string) "complete";
		/// <summary>
		/// Also the Java field name read by TYPE.Error.
		/// </summary>
		[global::Android.Runtime.Register ("EVENT_TYPE_ERROR")]
		public const string EventTypeError = (string) "error";
		/// <summary>
		/// Also the Java field name read by TYPE.Pause.
		/// </summary>
		[global::Android.Runtime.Register ("EVENT_TYPE_PAUSE")]
		public const string EventTypePause = (string) "pause";
		/// <summary>
		/// Also the Java field name read by TYPE.Play.
		/// </summary>
		[global::Android.Runtime.Register ("EVENT_TYPE_PLAY")]
		public const string EventTypePlay = (string) "play";
		/// <summary>
		/// Also the Java field name read by TYPE.Resume.
		/// </summary>
		[global::Android.Runtime.Register ("EVENT_TYPE_RESUME")]
		public const string EventTypeResume = (string) "resume";
		/// <summary>
		/// Also the Java field name read by TYPE.Stall.
		/// </summary>
		[global::Android.Runtime.Register ("EVENT_TYPE_STALL")]
		public const string EventTypeStall = (string) "stall";
		/// <summary>
		/// Also the Java field name read by TYPE.Start.
		/// </summary>
		[global::Android.Runtime.Register ("EVENT_TYPE_START")]
		public const string EventTypeStart = (string) "start";
		/// <summary>
		/// <para>Wrapper for enum class com.adobe.primetime.va.plugins.ah.engine.model.dao.EventDao.TYPE</para>
		/// </summary>
		/// <java-name>com/adobe/primetime/va/plugins/ah/engine/model/dao/EventDao$TYPE</java-name>
		[global::Android.Runtime.Register ("com/adobe/primetime/va/plugins/ah/engine/model/dao/EventDao$TYPE", DoNotGenerateAcw=true)]
		public sealed class TYPE : global::Java.Lang.Enum {
			/// <summary>
			/// Handle of the nested Java enum class EventDao$TYPE, kept apart from the outer class
			/// handle.
			/// </summary>
			internal	static	IntPtr	java_class_handle;
			/// <summary>
			/// Resolved and stored on first use, the same way as the outer class_ref.
			/// </summary>
			internal	static	IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/adobe/primetime/va/plugins/ah/engine/model/dao/EventDao$TYPE", ref java_class_handle);
				}
			}


			/// <summary>
			/// Field ID of the aa_ad_start enum constant, resolved on first read.
			/// </summary>
			static IntPtr aa_ad_start_jfieldId;
			[global::Android.Runtime.Register ("aa_ad_start")]
			public static global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.EventDao.TYPE AaAdStart {
				// Example: the first read calls GetStaticFieldID with class_ref, the name
				// "aa_ad_start" taken from EventTypeAaAdStart, and the TYPE signature, then stores
				// the ID. Later reads skip that lookup.
				get {
					if (aa_ad_start_jfieldId == IntPtr.Zero)
						aa_ad_start_jfieldId = JNIEnv.GetStaticFieldID (class_ref, global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.EventDao.EventTypeAaAdStart, "Lcom/adobe/primetime/va/plugins/ah/engine/model/dao/EventDao$TYPE;");
					// Every read fetches the static field again and gets a new local reference.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, aa_ad_start_jfieldId);
					// TransferLocalRef hands that local reference to GetObject, which returns the
					// managed wrapper for the Java constant.
					return global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.EventDao.TYPE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID of aa_start.
			/// </summary>
			static IntPtr aa_start_jfieldId;
			[global::Android.Runtime.Register ("aa_start")]
			public static global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.EventDao.TYPE AaStart {
				get {
					// The field name comes from EventTypeAaStart, "aa_start".
					if (aa_start_jfieldId == IntPtr.Zero)
						aa_start_jfieldId = JNIEnv.GetStaticFieldID (class_ref, global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.EventDao.EventTypeAaStart, "Lcom/adobe/primetime/va/plugins/ah/engine/model/dao/EventDao$TYPE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, aa_start_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.EventDao.TYPE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID of bitrate_change.
			/// </summary>
			static IntPtr bitrate_change_jfieldId;
			[global::Android.Runtime.Register ("bitrate_change")]
			public static global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.EventDao.TYPE BitrateChange {
				get {
					// The field name comes from EventTypeBitrateChange.
					if (bitrate_change_jfieldId == IntPtr.Zero)
						bitrate_change_jfieldId = JNIEnv.GetStaticFieldID (class_ref, global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.EventDao.EventTypeBitrateChange, "Lcom/adobe/primetime/va/plugins/ah/engine/model/dao/EventDao$TYPE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, bitrate_change_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.EventDao.TYPE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID of buffer.
			/// </summary>
			static IntPtr buffer_jfieldId;
			[global::Android.Runtime.Register ("buffer")]
			public static global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.EventDao.TYPE Buffer {
				get {
					// The field name comes from EventTypeBuffer.
					if (buffer_jfieldId == IntPtr.Zero)
						buffer_jfieldId = JNIEnv.GetStaticFieldID (class_ref, global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.EventDao.EventTypeBuffer, "Lcom/adobe/primetime/va/plugins/ah/engine/model/dao/EventDao$TYPE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, buffer_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.EventDao.TYPE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID of chapter_complete.
			/// </summary>
			static IntPtr chapter_complete_jfieldId;
			[global::Android.Runtime.Register ("chapter_complete")]
			public static global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.EventDao.TYPE ChapterComplete {
				get {
					// The field name comes from EventTypeChapterComplete.
					if (chapter_complete_jfieldId == IntPtr.Zero)
						chapter_complete_jfieldId = JNIEnv.GetStaticFieldID (class_ref, global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.EventDao.EventTypeChapterComplete, "Lcom/adobe/primetime/va/plugins/ah/engine/model/dao/EventDao$TYPE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, chapter_complete_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.EventDao.TYPE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID of chapter_start.
			/// </summary>
			static IntPtr chapter_start_jfieldId;
			[global::Android.Runtime.Register ("chapter_start")]
			public static global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.EventDao.TYPE ChapterStart {
				get {
					// The field name comes from EventTypeChapterStart.
					if (chapter_start_jfieldId == IntPtr.Zero)
						chapter_start_jfieldId = JNIEnv.GetStaticFieldID (class_ref, global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.EventDao.EventTypeChapterStart, "Lcom/adobe/primetime/va/plugins/ah/engine/model/dao/EventDao$TYPE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, chapter_start_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.EventDao.TYPE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID of complete.
			/// </summary>
			static IntPtr complete_jfieldId;
			[global::Android.Runtime.Register ("complete")]
			public static global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.EventDao.TYPE Complete {
				get {
					// The field name comes from EventTypeComplete.
					if (complete_jfieldId == IntPtr.Zero)
						complete_jfieldId = JNIEnv.GetStaticFieldID (class_ref, global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.EventDao.EventTypeComplete, "Lcom/adobe/primetime/va/plugins/ah/engine/model/dao/EventDao$TYPE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, complete_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.EventDao.TYPE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID of error.
			/// </summary>
			static IntPtr error_jfieldId;
			[global::Android.Runtime.Register ("error")]
			public static global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.EventDao.TYPE Error {
				get {
					// The field name comes from EventTypeError.
					if (error_jfieldId == IntPtr.Zero)
						error_jfieldId = JNIEnv.GetStaticFieldID (class_ref, global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.EventDao.EventTypeError, "Lcom/adobe/primetime/va/plugins/ah/engine/model/dao/EventDao$TYPE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, error_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.EventDao.TYPE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID of pause.
			/// </summary>
			static IntPtr pause_jfieldId;
			[global::Android.Runtime.Register ("pause")]
			public static global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.EventDao.TYPE Pause {
				get {
					// The field name comes from EventTypePause.
					if (pause_jfieldId == IntPtr.Zero)
						pause_jfieldId = JNIEnv.GetStaticFieldID (class_ref, global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.EventDao.EventTypePause, "Lcom/adobe/primetime/va/plugins/ah/engine/model/dao/EventDao$TYPE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, pause_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.EventDao.TYPE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID of play.
			/// </summary>
			static IntPtr play_jfieldId;
			[global::Android.Runtime.Register ("play")]
			public static global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.EventDao.TYPE Play {
				get {
					// The field name comes from EventTypePlay.
					if (play_jfieldId == IntPtr.Zero)
						play_jfieldId = JNIEnv.GetStaticFieldID (class_ref, global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.EventDao.EventTypePlay, "Lcom/adobe/primetime/va/plugins/ah/engine/model/dao/EventDao$TYPE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, play_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.EventDao.TYPE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID of resume.
			/// </summary>
			static IntPtr resume_jfieldId;
			[global::Android.Runtime.Register ("resume")]
			public static global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.EventDao.TYPE Resume {
				get {
					// The field name comes from EventTypeResume.
					if (resume_jfieldId == IntPtr.Zero)
						resume_jfieldId = JNIEnv.GetStaticFieldID (class_ref, global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.EventDao.EventTypeResume, "Lcom/adobe/primetime/va/plugins/ah/engine/model/dao/EventDao$TYPE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, resume_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.EventDao.TYPE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID of stall.
			/// </summary>
			static IntPtr stall_jfieldId;
			[global::Android.Runtime.Register ("stall")]
			public static global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.EventDao.TYPE Stall {
				get {
					// The field name comes from EventTypeStall.
					if (stall_jfieldId == IntPtr.Zero)
						stall_jfieldId = JNIEnv.GetStaticFieldID (class_ref, global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.EventDao.EventTypeStall, "Lcom/adobe/primetime/va/plugins/ah/engine/model/dao/EventDao$TYPE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, stall_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.EventDao.TYPE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID of start.
			/// </summary>
			static IntPtr start_jfieldId;
			[global::Android.Runtime.Register ("start")]
			public static global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.EventDao.TYPE Start {
				get {
					// The field name comes from EventTypeStart.
					if (start_jfieldId == IntPtr.Zero)
						start_jfieldId = JNIEnv.GetStaticFieldID (class_ref, global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.EventDao.EventTypeStart, "Lcom/adobe/primetime/va/plugins/ah/engine/model/dao/EventDao$TYPE;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, start_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.EventDao.TYPE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Points base-class calls at the Java enum class instead of the outer EventDao class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// TYPE is sealed, so instances always match this type.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (TYPE); }
			}

			/// <summary>
			/// Internal: TYPE wrappers are built only around references that Java returns, through
			/// GetObject.
			/// </summary>
			internal TYPE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Static method ID for valueOf, cached after the first call.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah.engine.model.dao']/class[@name='EventDao.TYPE']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/adobe/primetime/va/plugins/ah/engine/model/dao/EventDao$TYPE;", "")]
			public static unsafe global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.EventDao.TYPE ValueOf (string p0)
			{
				// Uses GetStaticMethodID because valueOf is a static method on the enum class.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/adobe/primetime/va/plugins/ah/engine/model/dao/EventDao$TYPE;");
				// Converts the name to a Java string. Java's enum valueOf accepts only an exact
				// constant name such as "pause", and any other name makes the Java call throw.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// The returned enum reference is taken over by GetObject through
					// TransferLocalRef.
					global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.EventDao.TYPE __ret = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.EventDao.TYPE> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Frees the name string whether valueOf returns or throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Static method ID for values, cached after the first call.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah.engine.model.dao']/class[@name='EventDao.TYPE']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/adobe/primetime/va/plugins/ah/engine/model/dao/EventDao$TYPE;", "")]
			public static unsafe global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.EventDao.TYPE[] Values ()
			{
				// Resolved once against the enum class.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/adobe/primetime/va/plugins/ah/engine/model/dao/EventDao$TYPE;");
				// values returns a Java array; GetArray copies it into a managed TYPE array in
				// Java's declared order and releases the array's local reference.
				return (global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.EventDao.TYPE[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Adobe.Primetime.VA.Plugins.AH.Engine.Model.Dao.EventDao.TYPE));
			}

		}
	}
}
