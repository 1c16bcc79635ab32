/*
 * Binds a Java class whose five getters return ad break, ad, chapter, QoS and video info objects,
 * letting C# both call those getters and override them. Calls from C# go through the virtual
 * properties, which invoke the Java method through JNI. When a C# subclass overrides a property,
 * Java calls reach it through a registered native callback. The runtime asks the handler method
 * named in the Register attribute for a delegate, and that delegate runs the n_ method, which
 * finds the managed peer and returns the overridden value to Java as a JNI reference.
 */
using Android.Runtime;
using Com.Adobe.Primetime.Core.Plugin;
using Com.Adobe.Primetime.VA;
using Java.Lang;
using System;

namespace Com.Adobe.Primetime.VA.Plugins.Videoplayer {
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

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public VideoPlayerPluginDelegate () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java side created this object first, so the managed peer
			// must not allocate another.
			if (Handle != IntPtr.Zero)
				return;

			// Subclass construction allocates the subclass's Java wrapper so that its overrides of
			// the getters are bound on the Java side; an instance of the bound class would never
			// call back into them.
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
			// Allocation and the Java constructor call are split so the handle is already set
			// while the Java constructor runs.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// The callback delegate is created once and kept in a static field, which also keeps it
		/// from being collected while native code holds it.
		/// </summary>
		static Delegate cb_getAdBreakInfo;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name given in the getter's Register attribute when
		/// binding a subclass override of getAdBreakInfo; CreateDelegate wraps n_GetAdBreakInfo in
		/// a delegate that deals with managed exceptions raised during the callback.
		/// </summary>
		static Delegate GetGetAdBreakInfoHandler ()
		{
			if (cb_getAdBreakInfo == null)
				cb_getAdBreakInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAdBreakInfo);
			return cb_getAdBreakInfo;
		}

		/// <summary>
		/// Entry point when Java calls getAdBreakInfo on a subclass instance: native__this is the
		/// Java object. DoNotTransfer leaves that reference with the caller, and the result is
		/// turned into a new local reference that Java receives as the return value.
		/// </summary>
		static IntPtr n_GetAdBreakInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Primetime.VA.Plugins.Videoplayer.VideoPlayerPluginDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.Videoplayer.VideoPlayerPluginDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AdBreakInfo);
		}
#pragma warning restore 0169

		static IntPtr id_getAdBreakInfo;
		public virtual unsafe global::Com.Adobe.Primetime.VA.Plugins.Videoplayer.AdBreakInfo AdBreakInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.adobe.primetime.va.plugins.videoplayer']/class[@name='VideoPlayerPluginDelegate']/method[@name='getAdBreakInfo' and count(parameter)=0]"
			[Register ("getAdBreakInfo", "()Lcom/adobe/primetime/va/plugins/videoplayer/AdBreakInfo;", "GetGetAdBreakInfoHandler")]
			get {
				if (id_getAdBreakInfo == IntPtr.Zero)
					id_getAdBreakInfo = JNIEnv.GetMethodID (class_ref, "getAdBreakInfo", "()Lcom/adobe/primetime/va/plugins/videoplayer/AdBreakInfo;");
				// If the instance's type is exactly this class, a normal virtual call is made.
				// Otherwise the object is a C# subclass, and a virtual call would dispatch back
				// through Java into the subclass's override, so the Java method is called
				// non-virtually on ThresholdClass, with its ID looked up on each call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.Videoplayer.AdBreakInfo> (JNIEnv.CallObjectMethod (Handle, id_getAdBreakInfo), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.Videoplayer.AdBreakInfo> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAdBreakInfo", "()Lcom/adobe/primetime/va/plugins/videoplayer/AdBreakInfo;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// getAdInfo uses the same callback machinery; each getter needs its own delegate cache
		/// because the registered handler must target its own n_ method.
		/// </summary>
		static Delegate cb_getAdInfo;
#pragma warning disable 0169
		static Delegate GetGetAdInfoHandler ()
		{
			if (cb_getAdInfo == null)
				cb_getAdInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAdInfo);
			return cb_getAdInfo;
		}

		/// <summary>
		/// The peer found here is the C# subclass instance, so __this.AdInfo runs its override, not
		/// the Java getter.
		/// </summary>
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
				// GetType() == ThresholdType compares exact types, so any subclass, even one that
				// does not override AdInfo, takes the non-virtual path to the Java implementation.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.Videoplayer.AdInfo> (JNIEnv.CallObjectMethod (Handle, id_getAdInfo), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.Videoplayer.AdInfo> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAdInfo", "()Lcom/adobe/primetime/va/plugins/videoplayer/AdInfo;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The ChapterInfo handler, callback and method ID follow the same three-part pattern; the
		/// handler name in Register must match GetGetChapterInfoHandler exactly or the runtime
		/// cannot find it.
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
				// Only the virtual path uses the cached ID; the non-virtual path calls GetMethodID
				// on every access.
				if (id_getChapterInfo == IntPtr.Zero)
					id_getChapterInfo = JNIEnv.GetMethodID (class_ref, "getChapterInfo", "()Lcom/adobe/primetime/va/plugins/videoplayer/ChapterInfo;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.Videoplayer.ChapterInfo> (JNIEnv.CallObjectMethod (Handle, id_getChapterInfo), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.Videoplayer.ChapterInfo> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getChapterInfo", "()Lcom/adobe/primetime/va/plugins/videoplayer/ChapterInfo;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getQoSInfo;
#pragma warning disable 0169
		static Delegate GetGetQoSInfoHandler ()
		{
			// The cast to Func<IntPtr, IntPtr, IntPtr> matches the native signature: environment
			// and object pointers in, object reference out.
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
				// GetObject with TransferLocalRef either reuses an existing peer for the returned
				// Java object or creates one, and frees the local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.Videoplayer.QoSInfo> (JNIEnv.CallObjectMethod (Handle, id_getQoSInfo), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.Videoplayer.QoSInfo> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getQoSInfo", "()Lcom/adobe/primetime/va/plugins/videoplayer/QoSInfo;")), JniHandleOwnership.TransferLocalRef);
			}
		}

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
			// The local reference is not deleted here because it is the value handed back to Java
			// as the method's result.
			return JNIEnv.ToLocalJniHandle (__this.VideoInfo);
		}
#pragma warning restore 0169

		static IntPtr id_getVideoInfo;
		/// <summary>
		/// Overriding VideoInfo in a subclass makes the Java getVideoInfo return the override's
		/// value, through the handler named in the attribute below.
		/// </summary>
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
