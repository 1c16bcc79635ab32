using Android.Runtime;
using Com.Adobe.Primetime.Core.Plugin;
using Com.Adobe.Primetime.VA;
using Java.Lang;
using System;

namespace Com.Adobe.Primetime.VA.Plugins.Videoplayer {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.adobe.primetime.va.plugins.videoplayer']/class[@name='VideoPlayerPluginConfig']"
	[global::Android.Runtime.RegisterAttribute ("com/adobe/primetime/va/plugins/videoplayer/VideoPlayerPluginConfig", DoNotGenerateAcw=true)]
	public class VideoPlayerPluginConfig : global::Java.Lang.Object, global::Com.Adobe.Primetime.Core.Plugin.IPluginConfig {

		/// <summary>
		/// Field IDs belong to the Java class rather than to an instance, so one static value
		/// serves every object. It stays zero until the first get or set.
		/// </summary>
		static IntPtr debugLogging_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.primetime.va.plugins.videoplayer']/class[@name='VideoPlayerPluginConfig']/field[@name='debugLogging']"
		[Register ("debugLogging")]
		public bool DebugLogging {
			get {
				// "Z" is the JNI signature for boolean. The name and signature must match the Java
				// field exactly, or the lookup fails.
				if (debugLogging_jfieldId == IntPtr.Zero)
					debugLogging_jfieldId = JNIEnv.GetFieldID (class_ref, "debugLogging", "Z");
				return JNIEnv.GetBooleanField (Handle, debugLogging_jfieldId);
			}
			set {
				if (debugLogging_jfieldId == IntPtr.Zero)
					debugLogging_jfieldId = JNIEnv.GetFieldID (class_ref, "debugLogging", "Z");
				// The value exists only in the Java object's field, with no managed copy, so later
				// reads return whatever Java code has stored there since.
				JNIEnv.SetField (Handle, debugLogging_jfieldId, value);
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass stores the class reference in java_class_handle on the first lookup
				// and returns the stored reference afterwards. Every field and method lookup in
				// this class depends on it.
				return JNIEnv.FindClass ("com/adobe/primetime/va/plugins/videoplayer/VideoPlayerPluginConfig", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the boundary between this binding type and managed
		/// subclasses. Accessors compare against them to choose a virtual or nonvirtual call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VideoPlayerPluginConfig); }
		}

		/// <summary>
		/// This constructor wraps an existing Java object. The transfer value tells the peer
		/// whether it takes over the given reference or must leave it with the caller.
		/// </summary>
		protected VideoPlayerPluginConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public VideoPlayerPluginConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists and this peer is being bound
			// to it, so creating a second Java instance is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass must be created through its own Java peer class, looked up from
			// GetType(), so that Java sees its overrides. Building the base Java class here would
			// leave those overrides unreachable from Java.
			if (GetType () != typeof (VideoPlayerPluginConfig)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// StartCreateInstance only allocates the Java object. SetHandle binds it to this peer
			// before FinishCreateInstance runs the Java constructor, so calls made from inside
			// that constructor already find the managed object. TransferLocalRef hands the local
			// reference to the peer, which then owns it.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

	}
	// Metadata.xml XPath class reference: path="/api/package[@name='com.adobe.primetime.va.plugins.videoplayer']/class[@name='VideoPlayerPluginDelegate']"
	[global::Android.Runtime.RegisterAttribute ("com/adobe/primetime/va/plugins/videoplayer/VideoPlayerPluginDelegate", DoNotGenerateAcw=true)]
	public class VideoPlayerPluginDelegate : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/adobe/primetime/va/plugins/videoplayer/VideoPlayerPluginDelegate", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VideoPlayerPluginDelegate); }
		}

		protected VideoPlayerPluginDelegate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The constructor method ID is cached statically and shared by every instance of the exact
		/// binding type.
		/// </summary>
		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public VideoPlayerPluginDelegate () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (VideoPlayerPluginDelegate)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// One handler delegate is kept per overridable method, referenced by name from the
		/// Register attribute below.
		/// </summary>
		static Delegate cb_getAdBreakInfo;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is kept in a static field so it stays alive for as long as Java may call
		/// through it. It is built on first use, when the overriding type is registered.
		/// </summary>
		static Delegate GetGetAdBreakInfoHandler ()
		{
			if (cb_getAdBreakInfo == null)
				cb_getAdBreakInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAdBreakInfo);
			return cb_getAdBreakInfo;
		}

		/// <summary>
		/// Java calls this when it invokes getAdBreakInfo on an object whose managed type overrides
		/// AdBreakInfo. DoNotTransfer leaves the incoming reference with the caller, and
		/// ToLocalJniHandle hands Java a new local reference as the return value.
		/// </summary>
		static IntPtr n_GetAdBreakInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Primetime.VA.Plugins.Videoplayer.VideoPlayerPluginDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.Videoplayer.VideoPlayerPluginDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AdBreakInfo);
		}
#pragma warning restore 0169

		/// <summary>
		/// The method ID is cached after the first call. The nonvirtual branch looks its ID up
		/// again on each call, against ThresholdClass.
		/// </summary>
		static IntPtr id_getAdBreakInfo;
		public virtual unsafe global::Com.Adobe.Primetime.VA.Plugins.Videoplayer.AdBreakInfo AdBreakInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.primetime.va.plugins.videoplayer']/class[@name='VideoPlayerPluginDelegate']/method[@name='getAdBreakInfo' and count(parameter)=0]"
			[Register ("getAdBreakInfo", "()Lcom/adobe/primetime/va/plugins/videoplayer/AdBreakInfo;", "GetGetAdBreakInfoHandler")]
			get {
				if (id_getAdBreakInfo == IntPtr.Zero)
					id_getAdBreakInfo = JNIEnv.GetMethodID (class_ref, "getAdBreakInfo", "()Lcom/adobe/primetime/va/plugins/videoplayer/AdBreakInfo;");
				// A managed subclass may override this property, and Java then calls back into
				// that override. Calling the Java method virtually from a subclass's base call
				// would loop back into managed code without end, so any type other than the exact
				// binding type calls the Java implementation nonvirtually through ThresholdClass.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.Videoplayer.AdBreakInfo> (JNIEnv.CallObjectMethod (Handle, id_getAdBreakInfo), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.Videoplayer.AdBreakInfo> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAdBreakInfo", "()Lcom/adobe/primetime/va/plugins/videoplayer/AdBreakInfo;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same callback pattern as AdBreakInfo, for getAdInfo.
		/// </summary>
		static Delegate cb_getAdInfo;
#pragma warning disable 0169
		static Delegate GetGetAdInfoHandler ()
		{
			if (cb_getAdInfo == null)
				cb_getAdInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAdInfo);
			return cb_getAdInfo;
		}

		static IntPtr n_GetAdInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Primetime.VA.Plugins.Videoplayer.VideoPlayerPluginDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.Videoplayer.VideoPlayerPluginDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AdInfo);
		}
#pragma warning restore 0169

		static IntPtr id_getAdInfo;
		public virtual unsafe global::Com.Adobe.Primetime.VA.Plugins.Videoplayer.AdInfo AdInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.primetime.va.plugins.videoplayer']/class[@name='VideoPlayerPluginDelegate']/method[@name='getAdInfo' and count(parameter)=0]"
			[Register ("getAdInfo", "()Lcom/adobe/primetime/va/plugins/videoplayer/AdInfo;", "GetGetAdInfoHandler")]
			get {
				if (id_getAdInfo == IntPtr.Zero)
					id_getAdInfo = JNIEnv.GetMethodID (class_ref, "getAdInfo", "()Lcom/adobe/primetime/va/plugins/videoplayer/AdInfo;");
				// Returns the Java object as a managed peer. TransferLocalRef lets the peer take
				// over the reference returned by the call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.Videoplayer.AdInfo> (JNIEnv.CallObjectMethod (Handle, id_getAdInfo), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.Videoplayer.AdInfo> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAdInfo", "()Lcom/adobe/primetime/va/plugins/videoplayer/AdInfo;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same callback pattern as AdBreakInfo, for getChapterInfo.
		/// </summary>
		static Delegate cb_getChapterInfo;
#pragma warning disable 0169
		static Delegate GetGetChapterInfoHandler ()
		{
			if (cb_getChapterInfo == null)
				cb_getChapterInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetChapterInfo);
			return cb_getChapterInfo;
		}

		static IntPtr n_GetChapterInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Primetime.VA.Plugins.Videoplayer.VideoPlayerPluginDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.Videoplayer.VideoPlayerPluginDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ChapterInfo);
		}
#pragma warning restore 0169

		static IntPtr id_getChapterInfo;
		public virtual unsafe global::Com.Adobe.Primetime.VA.Plugins.Videoplayer.ChapterInfo ChapterInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.primetime.va.plugins.videoplayer']/class[@name='VideoPlayerPluginDelegate']/method[@name='getChapterInfo' and count(parameter)=0]"
			[Register ("getChapterInfo", "()Lcom/adobe/primetime/va/plugins/videoplayer/ChapterInfo;", "GetGetChapterInfoHandler")]
			get {
				if (id_getChapterInfo == IntPtr.Zero)
					id_getChapterInfo = JNIEnv.GetMethodID (class_ref, "getChapterInfo", "()Lcom/adobe/primetime/va/plugins/videoplayer/ChapterInfo;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.Videoplayer.ChapterInfo> (JNIEnv.CallObjectMethod (Handle, id_getChapterInfo), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.Videoplayer.ChapterInfo> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getChapterInfo", "()Lcom/adobe/primetime/va/plugins/videoplayer/ChapterInfo;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same callback pattern as AdBreakInfo, for getQoSInfo.
		/// </summary>
		static Delegate cb_getQoSInfo;
#pragma warning disable 0169
		static Delegate GetGetQoSInfoHandler ()
		{
			if (cb_getQoSInfo == null)
				cb_getQoSInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetQoSInfo);
			return cb_getQoSInfo;
		}

		static IntPtr n_GetQoSInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Primetime.VA.Plugins.Videoplayer.VideoPlayerPluginDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.Videoplayer.VideoPlayerPluginDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.QoSInfo);
		}
#pragma warning restore 0169

		static IntPtr id_getQoSInfo;
		public virtual unsafe global::Com.Adobe.Primetime.VA.Plugins.Videoplayer.QoSInfo QoSInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.primetime.va.plugins.videoplayer']/class[@name='VideoPlayerPluginDelegate']/method[@name='getQoSInfo' and count(parameter)=0]"
			[Register ("getQoSInfo", "()Lcom/adobe/primetime/va/plugins/videoplayer/QoSInfo;", "GetGetQoSInfoHandler")]
			get {
				if (id_getQoSInfo == IntPtr.Zero)
					id_getQoSInfo = JNIEnv.GetMethodID (class_ref, "getQoSInfo", "()Lcom/adobe/primetime/va/plugins/videoplayer/QoSInfo;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.Videoplayer.QoSInfo> (JNIEnv.CallObjectMethod (Handle, id_getQoSInfo), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.Videoplayer.QoSInfo> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getQoSInfo", "()Lcom/adobe/primetime/va/plugins/videoplayer/QoSInfo;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same callback pattern as AdBreakInfo, for getVideoInfo.
		/// </summary>
		static Delegate cb_getVideoInfo;
#pragma warning disable 0169
		static Delegate GetGetVideoInfoHandler ()
		{
			if (cb_getVideoInfo == null)
				cb_getVideoInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVideoInfo);
			return cb_getVideoInfo;
		}

		static IntPtr n_GetVideoInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Primetime.VA.Plugins.Videoplayer.VideoPlayerPluginDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.Videoplayer.VideoPlayerPluginDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.VideoInfo);
		}
#pragma warning restore 0169

		static IntPtr id_getVideoInfo;
		public virtual unsafe global::Com.Adobe.Primetime.VA.Plugins.Videoplayer.VideoInfo VideoInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.primetime.va.plugins.videoplayer']/class[@name='VideoPlayerPluginDelegate']/method[@name='getVideoInfo' and count(parameter)=0]"
			[Register ("getVideoInfo", "()Lcom/adobe/primetime/va/plugins/videoplayer/VideoInfo;", "GetGetVideoInfoHandler")]
			get {
				if (id_getVideoInfo == IntPtr.Zero)
					id_getVideoInfo = JNIEnv.GetMethodID (class_ref, "getVideoInfo", "()Lcom/adobe/primetime/va/plugins/videoplayer/VideoInfo;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.Videoplayer.VideoInfo> (JNIEnv.CallObjectMethod (Handle, id_getVideoInfo), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.Videoplayer.VideoInfo> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVideoInfo", "()Lcom/adobe/primetime/va/plugins/videoplayer/VideoInfo;")), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}

namespace Com.Adobe.Primetime.VA.Plugins.AH {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah']/class[@name='AdobeHeartbeatPlugin']"
	[global::Android.Runtime.RegisterAttribute ("com/adobe/primetime/va/plugins/ah/AdobeHeartbeatPlugin", DoNotGenerateAcw=true)]
	public class AdobeHeartbeatPlugin : global::Com.Adobe.Primetime.Core.Plugin.BasePlugin {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/adobe/primetime/va/plugins/ah/AdobeHeartbeatPlugin", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AdobeHeartbeatPlugin); }
		}

		protected AdobeHeartbeatPlugin (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The cached ID is only used when the exact binding type is built; subclasses go through
		/// the signature string instead.
		/// </summary>
		static IntPtr id_ctor_Lcom_adobe_primetime_va_plugins_ah_AdobeHeartbeatPluginDelegate_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah']/class[@name='AdobeHeartbeatPlugin']/constructor[@name='AdobeHeartbeatPlugin' and count(parameter)=1 and parameter[1][@type='com.adobe.primetime.va.plugins.ah.AdobeHeartbeatPluginDelegate']]"
		[Register (".ctor", "(Lcom/adobe/primetime/va/plugins/ah/AdobeHeartbeatPluginDelegate;)V", "")]
		public unsafe AdobeHeartbeatPlugin (global::Com.Adobe.Primetime.VA.Plugins.AH.AdobeHeartbeatPluginDelegate p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The argument block is on the stack and is valid only while this constructor runs;
			// Java reads it during the StartCreateInstance and FinishCreateInstance calls.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Same split as in the parameterless constructors: subclasses are created from their
			// own Java peer class, with the same constructor signature and arguments.
			if (GetType () != typeof (AdobeHeartbeatPlugin)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/adobe/primetime/va/plugins/ah/AdobeHeartbeatPluginDelegate;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/adobe/primetime/va/plugins/ah/AdobeHeartbeatPluginDelegate;)V", __args);
				return;
			}

			// The constructor is looked up by its JNI signature, which takes one delegate-typed
			// argument and returns void.
			if (id_ctor_Lcom_adobe_primetime_va_plugins_ah_AdobeHeartbeatPluginDelegate_ == IntPtr.Zero)
				id_ctor_Lcom_adobe_primetime_va_plugins_ah_AdobeHeartbeatPluginDelegate_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/adobe/primetime/va/plugins/ah/AdobeHeartbeatPluginDelegate;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_adobe_primetime_va_plugins_ah_AdobeHeartbeatPluginDelegate_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_adobe_primetime_va_plugins_ah_AdobeHeartbeatPluginDelegate_, __args);
		}
	}
	// Metadata.xml XPath class reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah']/class[@name='AdobeHeartbeatPluginConfig']"
	[global::Android.Runtime.RegisterAttribute ("com/adobe/primetime/va/plugins/ah/AdobeHeartbeatPluginConfig", DoNotGenerateAcw=true)]
	public class AdobeHeartbeatPluginConfig : global::Java.Lang.Object, global::Com.Adobe.Primetime.Core.Plugin.IPluginConfig {

		/// <summary>
		/// The field name, leading underscores included, must match the Java field exactly, because
		/// the lookup goes by name.
		/// </summary>
		static IntPtr __isPrimetime_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah']/class[@name='AdobeHeartbeatPluginConfig']/field[@name='__isPrimetime']"
		[Register ("__isPrimetime")]
		public bool IsPrimetime {
			get {
				if (__isPrimetime_jfieldId == IntPtr.Zero)
					__isPrimetime_jfieldId = JNIEnv.GetFieldID (class_ref, "__isPrimetime", "Z");
				return JNIEnv.GetBooleanField (Handle, __isPrimetime_jfieldId);
			}
			set {
				if (__isPrimetime_jfieldId == IntPtr.Zero)
					__isPrimetime_jfieldId = JNIEnv.GetFieldID (class_ref, "__isPrimetime", "Z");
				JNIEnv.SetField (Handle, __isPrimetime_jfieldId, value);
			}
		}

		/// <summary>
		/// "Ljava/lang/String;" is the JNI signature for a String field. The getter and setter each
		/// convert between managed and Java strings on every access.
		/// </summary>
		static IntPtr __psdkVersion_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah']/class[@name='AdobeHeartbeatPluginConfig']/field[@name='__psdkVersion']"
		[Register ("__psdkVersion")]
		public string PsdkVersion {
			get {
				if (__psdkVersion_jfieldId == IntPtr.Zero)
					__psdkVersion_jfieldId = JNIEnv.GetFieldID (class_ref, "__psdkVersion", "Ljava/lang/String;");
				// GetObjectField returns a local reference; GetString with TransferLocalRef
				// converts it to a managed string and releases that reference.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, __psdkVersion_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (__psdkVersion_jfieldId == IntPtr.Zero)
					__psdkVersion_jfieldId = JNIEnv.GetFieldID (class_ref, "__psdkVersion", "Ljava/lang/String;");
				// NewString yields a local reference. The Java field holds its own reference after
				// SetField, so the local one is released in finally, even if SetField throws, to
				// keep the local reference table from filling up.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, __psdkVersion_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr debugLogging_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah']/class[@name='AdobeHeartbeatPluginConfig']/field[@name='debugLogging']"
		[Register ("debugLogging")]
		public bool DebugLogging {
			get {
				if (debugLogging_jfieldId == IntPtr.Zero)
					debugLogging_jfieldId = JNIEnv.GetFieldID (class_ref, "debugLogging", "Z");
				return JNIEnv.GetBooleanField (Handle, debugLogging_jfieldId);
			}
			set {
				if (debugLogging_jfieldId == IntPtr.Zero)
					debugLogging_jfieldId = JNIEnv.GetFieldID (class_ref, "debugLogging", "Z");
				JNIEnv.SetField (Handle, debugLogging_jfieldId, value);
			}
		}

		static IntPtr ovp_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah']/class[@name='AdobeHeartbeatPluginConfig']/field[@name='ovp']"
		[Register ("ovp")]
		public string Ovp {
			get {
				if (ovp_jfieldId == IntPtr.Zero)
					ovp_jfieldId = JNIEnv.GetFieldID (class_ref, "ovp", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, ovp_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (ovp_jfieldId == IntPtr.Zero)
					ovp_jfieldId = JNIEnv.GetFieldID (class_ref, "ovp", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, ovp_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The QuietMode flag is stored in the Java object, like the other boolean fields, and no
		/// managed copy is kept.
		/// </summary>
		static IntPtr quietMode_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah']/class[@name='AdobeHeartbeatPluginConfig']/field[@name='quietMode']"
		[Register ("quietMode")]
		public bool QuietMode {
			get {
				if (quietMode_jfieldId == IntPtr.Zero)
					quietMode_jfieldId = JNIEnv.GetFieldID (class_ref, "quietMode", "Z");
				return JNIEnv.GetBooleanField (Handle, quietMode_jfieldId);
			}
			set {
				if (quietMode_jfieldId == IntPtr.Zero)
					quietMode_jfieldId = JNIEnv.GetFieldID (class_ref, "quietMode", "Z");
				JNIEnv.SetField (Handle, quietMode_jfieldId, value);
			}
		}

		static IntPtr sdk_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah']/class[@name='AdobeHeartbeatPluginConfig']/field[@name='sdk']"
		[Register ("sdk")]
		public string Sdk {
			get {
				if (sdk_jfieldId == IntPtr.Zero)
					sdk_jfieldId = JNIEnv.GetFieldID (class_ref, "sdk", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, sdk_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (sdk_jfieldId == IntPtr.Zero)
					sdk_jfieldId = JNIEnv.GetFieldID (class_ref, "sdk", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, sdk_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The Ssl flag is read and written straight on the Java object, like the other boolean
		/// fields in this config.
		/// </summary>
		static IntPtr ssl_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah']/class[@name='AdobeHeartbeatPluginConfig']/field[@name='ssl']"
		[Register ("ssl")]
		public bool Ssl {
			get {
				if (ssl_jfieldId == IntPtr.Zero)
					ssl_jfieldId = JNIEnv.GetFieldID (class_ref, "ssl", "Z");
				return JNIEnv.GetBooleanField (Handle, ssl_jfieldId);
			}
			set {
				if (ssl_jfieldId == IntPtr.Zero)
					ssl_jfieldId = JNIEnv.GetFieldID (class_ref, "ssl", "Z");
				JNIEnv.SetField (Handle, ssl_jfieldId, value);
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/adobe/primetime/va/plugins/ah/AdobeHeartbeatPluginConfig", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AdobeHeartbeatPluginConfig); }
		}

		protected AdobeHeartbeatPluginConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah']/class[@name='AdobeHeartbeatPluginConfig']/constructor[@name='AdobeHeartbeatPluginConfig' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe AdobeHeartbeatPluginConfig (string p0, string p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Both Java strings are created before the try block, and the finally block deletes
			// their local references on every path, including the early return for subclasses. The
			// Java object keeps its own references to any arguments it stores.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				if (GetType () != typeof (AdobeHeartbeatPluginConfig)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/String;)V", __args);
					return;
				}

				// "<init>" with two String parameters selects the Java constructor that takes two
				// strings, in the same order as p0 and p1.
				if (id_ctor_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Publisher and TrackingServer are overridable Java methods rather than fields, so
		/// subclasses can supply the values Java reads.
		/// </summary>
		static Delegate cb_getPublisher;
#pragma warning disable 0169
		static Delegate GetGetPublisherHandler ()
		{
			if (cb_getPublisher == null)
				cb_getPublisher = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPublisher);
			return cb_getPublisher;
		}

		static IntPtr n_GetPublisher (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Primetime.VA.Plugins.AH.AdobeHeartbeatPluginConfig __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.AdobeHeartbeatPluginConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The new Java string goes back to Java as the return value, and the caller takes over
			// that local reference.
			return JNIEnv.NewString (__this.Publisher);
		}
#pragma warning restore 0169

		static IntPtr id_getPublisher;
		public virtual unsafe string Publisher {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah']/class[@name='AdobeHeartbeatPluginConfig']/method[@name='getPublisher' and count(parameter)=0]"
			[Register ("getPublisher", "()Ljava/lang/String;", "GetGetPublisherHandler")]
			get {
				if (id_getPublisher == IntPtr.Zero)
					id_getPublisher = JNIEnv.GetMethodID (class_ref, "getPublisher", "()Ljava/lang/String;");
				// Same nonvirtual rule as in the delegate class: a subclass overriding Publisher
				// reaches the Java base implementation here rather than its own override.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getPublisher), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPublisher", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getTrackingServer;
#pragma warning disable 0169
		static Delegate GetGetTrackingServerHandler ()
		{
			if (cb_getTrackingServer == null)
				cb_getTrackingServer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTrackingServer);
			return cb_getTrackingServer;
		}

		static IntPtr n_GetTrackingServer (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Primetime.VA.Plugins.AH.AdobeHeartbeatPluginConfig __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.AH.AdobeHeartbeatPluginConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TrackingServer);
		}
#pragma warning restore 0169

		static IntPtr id_getTrackingServer;
		public virtual unsafe string TrackingServer {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.primetime.va.plugins.ah']/class[@name='AdobeHeartbeatPluginConfig']/method[@name='getTrackingServer' and count(parameter)=0]"
			[Register ("getTrackingServer", "()Ljava/lang/String;", "GetGetTrackingServerHandler")]
			get {
				if (id_getTrackingServer == IntPtr.Zero)
					id_getTrackingServer = JNIEnv.GetMethodID (class_ref, "getTrackingServer", "()Ljava/lang/String;");
				// The same nonvirtual rule applies to TrackingServer.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getTrackingServer), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTrackingServer", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
