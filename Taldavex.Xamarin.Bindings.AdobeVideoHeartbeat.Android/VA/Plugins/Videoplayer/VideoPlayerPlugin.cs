/*
 * Lets C# code and Java code share one Java video player plugin object through JNI, with calls
 * going both ways. Calls from C# go into the public virtual Track methods. Each one looks up its
 * Java method ID once, keeps it in a static field, and invokes the Java method on the object held
 * in Handle. Calls from Java into a C# subclass's overrides come in through the static n_ methods.
 * The Get...Handler method named in each Register attribute builds and caches the delegate for its
 * n_ method, and each n_ method finds the managed object for the Java pointer and calls the
 * matching virtual method. The class reference and the cached method IDs are static, so every
 * instance shares them.
 */
using System;
using Android.Runtime;

namespace Com.Adobe.Primetime.VA.Plugins.Videoplayer {
	/// <java-name>com/adobe/primetime/va/plugins/videoplayer/VideoPlayerPlugin</java-name>
	[global::Android.Runtime.RegisterAttribute ("com/adobe/primetime/va/plugins/videoplayer/VideoPlayerPlugin", DoNotGenerateAcw=true)]
	public class VideoPlayerPlugin : global::Com.Adobe.Primetime.Core.Plugin.BasePlugin {
		/// <summary>
		/// Holds the JNI class reference once class_ref has resolved it, and is IntPtr.Zero until
		/// then. The new modifier hides the base class's field of the same name, so this type
		/// resolves and caches its own Java class instead of the base one.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass takes the handle by ref: it looks the class up only while the handle
				// is zero and stores the result there, so later reads return the cached reference
				// without another lookup.
				return JNIEnv.FindClass ("com/adobe/primetime/va/plugins/videoplayer/VideoPlayerPlugin", ref java_class_handle);
			}
		}

		/// <summary>
		/// This is the Java class the nonvirtual calls target when the running object is a C#
		/// subclass, so those calls run this class's Java bodies rather than a subclass override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every wrapper compares this with GetType() to tell whether the object is exactly
		/// VideoPlayerPlugin or a C# subclass of it.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (VideoPlayerPlugin); }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. transfer says whether
		/// the wrapper takes over the given JNI reference or leaves it with the caller, so passing
		/// the wrong value either leaks the reference or frees it twice.
		/// </summary>
		protected VideoPlayerPlugin (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached JNI ID of the one-argument Java constructor. Only the exact-type path below fills
		/// it, because a subclass's constructor belongs to a different Java class.
		/// </summary>
		static IntPtr id_ctor_Lcom_adobe_primetime_va_plugins_videoplayer_VideoPlayerPluginDelegate_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.adobe.primetime.va.plugins.videoplayer']/class[@name='VideoPlayerPlugin']/constructor[@name='VideoPlayerPlugin' and count(parameter)=1 and parameter[1][@type='com.adobe.primetime.va.plugins.videoplayer.VideoPlayerPluginDelegate']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/adobe/primetime/va/plugins/videoplayer/VideoPlayerPluginDelegate;)V", "")]
		public unsafe VideoPlayerPlugin (global::Com.Adobe.Primetime.VA.Plugins.Videoplayer.VideoPlayerPluginDelegate p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given IntPtr.Zero, so Handle is normally zero here. A
			// non-zero handle means a Java object is already attached to this instance, and
			// returning early keeps a second Java object from being created.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature of a constructor that takes one VideoPlayerPluginDelegate and returns
			// void. It must match the Java constructor exactly, or the method lookup fails.
			const string __id = "(Lcom/adobe/primetime/va/plugins/videoplayer/VideoPlayerPluginDelegate;)V";
			// The argument array lives on the stack of this constructor only, which is enough
			// because both create calls below finish before the constructor returns.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For a C# subclass, StartCreateInstance receives GetType(), so the new Java object
			// belongs to the Java class mapped to that subclass. Java-side calls on it can then
			// reach the subclass's overrides.
			if (GetType () != typeof (VideoPlayerPlugin)) {
				// TransferLocalRef hands the local reference from StartCreateInstance to
				// SetHandle, which takes ownership of it, so the code must not delete it here.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				// The Java object is allocated first and its constructor runs only here, after
				// Handle is set. Any overridden method the Java constructor calls can therefore
				// already find this managed object.
				JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			// On the exact-type path the constructor ID is resolved against class_ref once and
			// reused for every later construction.
			if (id_ctor_Lcom_adobe_primetime_va_plugins_videoplayer_VideoPlayerPluginDelegate_ == IntPtr.Zero)
				id_ctor_Lcom_adobe_primetime_va_plugins_videoplayer_VideoPlayerPluginDelegate_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/adobe/primetime/va/plugins/videoplayer/VideoPlayerPluginDelegate;)V");
			// As in the subclass path, the new local reference goes to SetHandle before the Java
			// constructor is run.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_adobe_primetime_va_plugins_videoplayer_VideoPlayerPluginDelegate_, __args),
					JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor with p0 as its only argument, on the object that is
			// already attached to this wrapper.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_adobe_primetime_va_plugins_videoplayer_VideoPlayerPluginDelegate_, __args);
		}

		/// <summary>
		/// Keeps the delegate after it is first built, so every registration reuses one instance,
		/// and this static reference keeps the delegate alive for as long as Java may call it.
		/// </summary>
		static Delegate cb_trackAdComplete;
#pragma warning disable 0169
		/// <summary>
		/// The third argument of the Register attribute on TrackAdComplete names this method. It
		/// supplies the native entry point when a C# subclass that overrides TrackAdComplete is
		/// hooked up to Java. JNINativeWrapper.CreateDelegate wraps n_TrackAdComplete with the
		/// runtime's exception handling around the managed call.
		/// </summary>
		static Delegate GetTrackAdCompleteHandler ()
		{
			if (cb_trackAdComplete == null)
				cb_trackAdComplete = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TrackAdComplete);
			return cb_trackAdComplete;
		}

		/// <summary>
		/// Java calls this entry point with the JNI environment and the Java object. The
		/// Action&lt;IntPtr, IntPtr&gt; shape matches the "()V" signature plus those two JNI
		/// parameters.
		/// </summary>
		static void n_TrackAdComplete (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the JNI caller's frame, so
			// looking up the managed object must not take it over or delete it.
			global::Com.Adobe.Primetime.VA.Plugins.Videoplayer.VideoPlayerPlugin __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.Videoplayer.VideoPlayerPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This call is virtual, so the C# subclass's override runs.
			__this.TrackAdComplete ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Stays zero until the first call to TrackAdComplete, then holds the Java method ID for
		/// every instance.
		/// </summary>
		static IntPtr id_trackAdComplete;
		/// <summary>
		/// The attribute pairs the Java method name and its JNI signature ("()V": no arguments,
		/// void result) with the handler method used for overrides.
		/// </summary>
		[Register ("trackAdComplete", "()V", "GetTrackAdCompleteHandler")]
		public virtual unsafe void TrackAdComplete ()
		{
			// The ID is resolved against class_ref, the Java class of this type, so it works for
			// virtual calls on this class and on any subclass.
			if (id_trackAdComplete == IntPtr.Zero)
				id_trackAdComplete = JNIEnv.GetMethodID (class_ref, "trackAdComplete", "()V");
			try {
				// If the object is exactly this type, a virtual JNI call is made. For a subclass,
				// the nonvirtual call runs this class's Java body directly. A virtual call would
				// reach the subclass's Java override, which calls the C# override; if that
				// override calls base.TrackAdComplete(), the call would loop. The nonvirtual
				// method ID is looked up on each such call, not cached.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_trackAdComplete);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "trackAdComplete", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate for TrackAdStart overrides once it has been built.
		/// </summary>
		static Delegate cb_trackAdStart;
#pragma warning disable 0169
		/// <summary>
		/// Builds the n_TrackAdStart delegate on first request only, then returns the same one.
		/// </summary>
		static Delegate GetTrackAdStartHandler ()
		{
			if (cb_trackAdStart == null)
				cb_trackAdStart = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TrackAdStart);
			return cb_trackAdStart;
		}

		/// <summary>
		/// Java calls this when a C# subclass overrides trackAdStart.
		/// </summary>
		static void n_TrackAdStart (IntPtr jnienv, IntPtr native__this)
		{
			// Gets the managed object for the Java pointer without taking over the caller's
			// reference.
			global::Com.Adobe.Primetime.VA.Plugins.Videoplayer.VideoPlayerPlugin __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.Videoplayer.VideoPlayerPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TrackAdStart ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the no-argument trackAdStart method, shared by all instances.
		/// </summary>
		static IntPtr id_trackAdStart;
		[Register ("trackAdStart", "()V", "GetTrackAdStartHandler")]
		public virtual unsafe void TrackAdStart ()
		{
			if (id_trackAdStart == IntPtr.Zero)
				id_trackAdStart = JNIEnv.GetMethodID (class_ref, "trackAdStart", "()V");
			try {
				// The type check picks a virtual call for this exact type and a nonvirtual call
				// for subclasses, which keeps a base call from a C# override from looping.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_trackAdStart);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "trackAdStart", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the one-string-argument trackApplicationError callback.
		/// </summary>
		static Delegate cb_trackApplicationError_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Its Action has three IntPtr parameters because the Java string comes in as a third JNI
		/// reference after the environment and the object.
		/// </summary>
		static Delegate GetTrackApplicationError_Ljava_lang_String_Handler ()
		{
			if (cb_trackApplicationError_Ljava_lang_String_ == null)
				cb_trackApplicationError_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_TrackApplicationError_Ljava_lang_String_);
			return cb_trackApplicationError_Ljava_lang_String_;
		}

		/// <summary>
		/// native_p0 is a JNI reference to a Java string that the Java caller owns.
		/// </summary>
		static void n_TrackApplicationError_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Adobe.Primetime.VA.Plugins.Videoplayer.VideoPlayerPlugin __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.Videoplayer.VideoPlayerPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java text into a C# string. DoNotTransfer leaves the caller's
			// reference undeleted.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TrackApplicationError (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for the method whose signature takes one java.lang.String and returns void.
		/// </summary>
		static IntPtr id_trackApplicationError_Ljava_lang_String_;
		[Register ("trackApplicationError", "(Ljava/lang/String;)V", "GetTrackApplicationError_Ljava_lang_String_Handler")]
		public virtual unsafe void TrackApplicationError (string p0)
		{
			if (id_trackApplicationError_Ljava_lang_String_ == IntPtr.Zero)
				id_trackApplicationError_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "trackApplicationError", "(Ljava/lang/String;)V");
			// NewString creates a local Java string reference that this method owns and must
			// release.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The argument array is filled with the string reference made above, so the Java
				// method receives a Java string rather than managed data.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// For a subclass, the method ID is looked up against ThresholdClass each time; for
				// the exact type, the cached ID is used.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_trackApplicationError_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "trackApplicationError", "(Ljava/lang/String;)V"), __args);
			} finally {
				// The string's local reference is deleted in finally, so it is released whether or
				// not the Java call throws. Otherwise each call would leave one more reference in
				// the thread's limited local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for trackBitrateChange overrides.
		/// </summary>
		static Delegate cb_trackBitrateChange;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on TrackBitrateChange names this handler method.
		/// </summary>
		static Delegate GetTrackBitrateChangeHandler ()
		{
			if (cb_trackBitrateChange == null)
				cb_trackBitrateChange = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TrackBitrateChange);
			return cb_trackBitrateChange;
		}

		static void n_TrackBitrateChange (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer again leaves native__this with the JNI caller.
			global::Com.Adobe.Primetime.VA.Plugins.Videoplayer.VideoPlayerPlugin __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.Videoplayer.VideoPlayerPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TrackBitrateChange ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Filled once, on the first TrackBitrateChange call.
		/// </summary>
		static IntPtr id_trackBitrateChange;
		[Register ("trackBitrateChange", "()V", "GetTrackBitrateChangeHandler")]
		public virtual unsafe void TrackBitrateChange ()
		{
			if (id_trackBitrateChange == IntPtr.Zero)
				id_trackBitrateChange = JNIEnv.GetMethodID (class_ref, "trackBitrateChange", "()V");
			try {
				// This follows the same dispatch rule as TrackAdComplete: virtual for the exact
				// type, nonvirtual through ThresholdClass for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_trackBitrateChange);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "trackBitrateChange", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for trackBufferComplete overrides.
		/// </summary>
		static Delegate cb_trackBufferComplete;
#pragma warning disable 0169
		static Delegate GetTrackBufferCompleteHandler ()
		{
			if (cb_trackBufferComplete == null)
				cb_trackBufferComplete = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TrackBufferComplete);
			return cb_trackBufferComplete;
		}

		/// <summary>
		/// This entry point forwards a Java call into the managed TrackBufferComplete, which a
		/// subclass may override.
		/// </summary>
		static void n_TrackBufferComplete (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Primetime.VA.Plugins.Videoplayer.VideoPlayerPlugin __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.Videoplayer.VideoPlayerPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TrackBufferComplete ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for trackBufferComplete with signature "()V".
		/// </summary>
		static IntPtr id_trackBufferComplete;
		[Register ("trackBufferComplete", "()V", "GetTrackBufferCompleteHandler")]
		public virtual unsafe void TrackBufferComplete ()
		{
			if (id_trackBufferComplete == IntPtr.Zero)
				id_trackBufferComplete = JNIEnv.GetMethodID (class_ref, "trackBufferComplete", "()V");
			try {
				// Subclasses get the nonvirtual path so that base.TrackBufferComplete() runs the
				// Java body instead of re-entering the override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_trackBufferComplete);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "trackBufferComplete", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for trackBufferStart overrides.
		/// </summary>
		static Delegate cb_trackBufferStart;
#pragma warning disable 0169
		static Delegate GetTrackBufferStartHandler ()
		{
			if (cb_trackBufferStart == null)
				cb_trackBufferStart = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TrackBufferStart);
			return cb_trackBufferStart;
		}

		/// <summary>
		/// Forwards a Java trackBufferStart call to the managed virtual method.
		/// </summary>
		static void n_TrackBufferStart (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Primetime.VA.Plugins.Videoplayer.VideoPlayerPlugin __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.Videoplayer.VideoPlayerPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TrackBufferStart ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the trackBufferStart method.
		/// </summary>
		static IntPtr id_trackBufferStart;
		[Register ("trackBufferStart", "()V", "GetTrackBufferStartHandler")]
		public virtual unsafe void TrackBufferStart ()
		{
			if (id_trackBufferStart == IntPtr.Zero)
				id_trackBufferStart = JNIEnv.GetMethodID (class_ref, "trackBufferStart", "()V");
			try {
				// As above, the runtime type chooses between the virtual and the nonvirtual JNI
				// call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_trackBufferStart);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "trackBufferStart", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for trackChapterComplete overrides.
		/// </summary>
		static Delegate cb_trackChapterComplete;
#pragma warning disable 0169
		static Delegate GetTrackChapterCompleteHandler ()
		{
			if (cb_trackChapterComplete == null)
				cb_trackChapterComplete = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TrackChapterComplete);
			return cb_trackChapterComplete;
		}

		/// <summary>
		/// Forwards a Java trackChapterComplete call to the managed object.
		/// </summary>
		static void n_TrackChapterComplete (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Primetime.VA.Plugins.Videoplayer.VideoPlayerPlugin __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.Videoplayer.VideoPlayerPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TrackChapterComplete ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the trackChapterComplete method.
		/// </summary>
		static IntPtr id_trackChapterComplete;
		[Register ("trackChapterComplete", "()V", "GetTrackChapterCompleteHandler")]
		public virtual unsafe void TrackChapterComplete ()
		{
			if (id_trackChapterComplete == IntPtr.Zero)
				id_trackChapterComplete = JNIEnv.GetMethodID (class_ref, "trackChapterComplete", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_trackChapterComplete);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "trackChapterComplete", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for trackChapterStart overrides.
		/// </summary>
		static Delegate cb_trackChapterStart;
#pragma warning disable 0169
		static Delegate GetTrackChapterStartHandler ()
		{
			if (cb_trackChapterStart == null)
				cb_trackChapterStart = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TrackChapterStart);
			return cb_trackChapterStart;
		}

		/// <summary>
		/// Forwards a Java trackChapterStart call to the managed object.
		/// </summary>
		static void n_TrackChapterStart (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Primetime.VA.Plugins.Videoplayer.VideoPlayerPlugin __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.Videoplayer.VideoPlayerPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TrackChapterStart ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the trackChapterStart method.
		/// </summary>
		static IntPtr id_trackChapterStart;
		[Register ("trackChapterStart", "()V", "GetTrackChapterStartHandler")]
		public virtual unsafe void TrackChapterStart ()
		{
			if (id_trackChapterStart == IntPtr.Zero)
				id_trackChapterStart = JNIEnv.GetMethodID (class_ref, "trackChapterStart", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_trackChapterStart);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "trackChapterStart", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the trackComplete callback, which takes one ICallback argument.
		/// </summary>
		static Delegate cb_trackComplete_Lcom_adobe_primetime_core_ICallback_;
#pragma warning disable 0169
		static Delegate GetTrackComplete_Lcom_adobe_primetime_core_ICallback_Handler ()
		{
			if (cb_trackComplete_Lcom_adobe_primetime_core_ICallback_ == null)
				cb_trackComplete_Lcom_adobe_primetime_core_ICallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_TrackComplete_Lcom_adobe_primetime_core_ICallback_);
			return cb_trackComplete_Lcom_adobe_primetime_core_ICallback_;
		}

		/// <summary>
		/// native_p0 is a JNI reference to the Java object that implements ICallback.
		/// </summary>
		static void n_TrackComplete_Lcom_adobe_primetime_core_ICallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Adobe.Primetime.VA.Plugins.Videoplayer.VideoPlayerPlugin __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.Videoplayer.VideoPlayerPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject gives the managed ICallback view of that Java object. DoNotTransfer keeps
			// the caller's reference intact.
			global::Com.Adobe.Primetime.Core.ICallback p0 = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.Core.ICallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TrackComplete (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for trackComplete with signature "(Lcom/adobe/primetime/core/ICallback;)V".
		/// </summary>
		static IntPtr id_trackComplete_Lcom_adobe_primetime_core_ICallback_;
		[Register ("trackComplete", "(Lcom/adobe/primetime/core/ICallback;)V", "GetTrackComplete_Lcom_adobe_primetime_core_ICallback_Handler")]
		public virtual unsafe void TrackComplete (global::Com.Adobe.Primetime.Core.ICallback p0)
		{
			if (id_trackComplete_Lcom_adobe_primetime_core_ICallback_ == IntPtr.Zero)
				id_trackComplete_Lcom_adobe_primetime_core_ICallback_ = JNIEnv.GetMethodID (class_ref, "trackComplete", "(Lcom/adobe/primetime/core/ICallback;)V");
			// JValue carries p0's JNI handle, so the Java method receives the same Java object p0
			// wraps. The array is set up before the try block because no reference is created here
			// that would need releasing.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			try {
				// Both paths pass the same one-element argument array, so only the method ID and
				// the dispatch style differ.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_trackComplete_Lcom_adobe_primetime_core_ICallback_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "trackComplete", "(Lcom/adobe/primetime/core/ICallback;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for trackPause overrides.
		/// </summary>
		static Delegate cb_trackPause;
#pragma warning disable 0169
		static Delegate GetTrackPauseHandler ()
		{
			if (cb_trackPause == null)
				cb_trackPause = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TrackPause);
			return cb_trackPause;
		}

		/// <summary>
		/// Forwards a Java trackPause call to the managed object.
		/// </summary>
		static void n_TrackPause (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Primetime.VA.Plugins.Videoplayer.VideoPlayerPlugin __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.Videoplayer.VideoPlayerPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TrackPause ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the trackPause method.
		/// </summary>
		static IntPtr id_trackPause;
		[Register ("trackPause", "()V", "GetTrackPauseHandler")]
		public virtual unsafe void TrackPause ()
		{
			if (id_trackPause == IntPtr.Zero)
				id_trackPause = JNIEnv.GetMethodID (class_ref, "trackPause", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_trackPause);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "trackPause", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for trackPlay overrides.
		/// </summary>
		static Delegate cb_trackPlay;
#pragma warning disable 0169
		static Delegate GetTrackPlayHandler ()
		{
			if (cb_trackPlay == null)
				cb_trackPlay = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TrackPlay);
			return cb_trackPlay;
		}

		/// <summary>
		/// Forwards a Java trackPlay call to the managed object.
		/// </summary>
		static void n_TrackPlay (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Primetime.VA.Plugins.Videoplayer.VideoPlayerPlugin __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.Videoplayer.VideoPlayerPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TrackPlay ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the trackPlay method.
		/// </summary>
		static IntPtr id_trackPlay;
		[Register ("trackPlay", "()V", "GetTrackPlayHandler")]
		public virtual unsafe void TrackPlay ()
		{
			if (id_trackPlay == IntPtr.Zero)
				id_trackPlay = JNIEnv.GetMethodID (class_ref, "trackPlay", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_trackPlay);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "trackPlay", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for trackSeekComplete overrides.
		/// </summary>
		static Delegate cb_trackSeekComplete;
#pragma warning disable 0169
		static Delegate GetTrackSeekCompleteHandler ()
		{
			if (cb_trackSeekComplete == null)
				cb_trackSeekComplete = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TrackSeekComplete);
			return cb_trackSeekComplete;
		}

		/// <summary>
		/// Forwards a Java trackSeekComplete call to the managed object.
		/// </summary>
		static void n_TrackSeekComplete (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Primetime.VA.Plugins.Videoplayer.VideoPlayerPlugin __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.Videoplayer.VideoPlayerPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TrackSeekComplete ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the trackSeekComplete method.
		/// </summary>
		static IntPtr id_trackSeekComplete;
		[Register ("trackSeekComplete", "()V", "GetTrackSeekCompleteHandler")]
		public virtual unsafe void TrackSeekComplete ()
		{
			if (id_trackSeekComplete == IntPtr.Zero)
				id_trackSeekComplete = JNIEnv.GetMethodID (class_ref, "trackSeekComplete", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_trackSeekComplete);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "trackSeekComplete", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for trackSeekStart overrides.
		/// </summary>
		static Delegate cb_trackSeekStart;
#pragma warning disable 0169
		static Delegate GetTrackSeekStartHandler ()
		{
			if (cb_trackSeekStart == null)
				cb_trackSeekStart = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TrackSeekStart);
			return cb_trackSeekStart;
		}

		/// <summary>
		/// Forwards a Java trackSeekStart call to the managed object.
		/// </summary>
		static void n_TrackSeekStart (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Primetime.VA.Plugins.Videoplayer.VideoPlayerPlugin __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.Videoplayer.VideoPlayerPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TrackSeekStart ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the trackSeekStart method.
		/// </summary>
		static IntPtr id_trackSeekStart;
		[Register ("trackSeekStart", "()V", "GetTrackSeekStartHandler")]
		public virtual unsafe void TrackSeekStart ()
		{
			if (id_trackSeekStart == IntPtr.Zero)
				id_trackSeekStart = JNIEnv.GetMethodID (class_ref, "trackSeekStart", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_trackSeekStart);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "trackSeekStart", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for trackSessionStart overrides.
		/// </summary>
		static Delegate cb_trackSessionStart;
#pragma warning disable 0169
		static Delegate GetTrackSessionStartHandler ()
		{
			if (cb_trackSessionStart == null)
				cb_trackSessionStart = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TrackSessionStart);
			return cb_trackSessionStart;
		}

		/// <summary>
		/// Forwards a Java trackSessionStart call to the managed object.
		/// </summary>
		static void n_TrackSessionStart (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Primetime.VA.Plugins.Videoplayer.VideoPlayerPlugin __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.Videoplayer.VideoPlayerPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TrackSessionStart ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the trackSessionStart method.
		/// </summary>
		static IntPtr id_trackSessionStart;
		[Register ("trackSessionStart", "()V", "GetTrackSessionStartHandler")]
		public virtual unsafe void TrackSessionStart ()
		{
			if (id_trackSessionStart == IntPtr.Zero)
				id_trackSessionStart = JNIEnv.GetMethodID (class_ref, "trackSessionStart", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_trackSessionStart);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "trackSessionStart", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for trackTimedMetadata, whose single parameter is a plain
		/// java.lang.Object.
		/// </summary>
		static Delegate cb_trackTimedMetadata_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetTrackTimedMetadata_Ljava_lang_Object_Handler ()
		{
			if (cb_trackTimedMetadata_Ljava_lang_Object_ == null)
				cb_trackTimedMetadata_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_TrackTimedMetadata_Ljava_lang_Object_);
			return cb_trackTimedMetadata_Ljava_lang_Object_;
		}

		/// <summary>
		/// native_p0 may refer to a Java object of any class, since the Java parameter type is
		/// Object.
		/// </summary>
		static void n_TrackTimedMetadata_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Adobe.Primetime.VA.Plugins.Videoplayer.VideoPlayerPlugin __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.Videoplayer.VideoPlayerPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped as Java.Lang.Object, so an override gets the general Java
			// object and has to cast it to a more specific type itself.
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TrackTimedMetadata (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for trackTimedMetadata with signature "(Ljava/lang/Object;)V".
		/// </summary>
		static IntPtr id_trackTimedMetadata_Ljava_lang_Object_;
		[Register ("trackTimedMetadata", "(Ljava/lang/Object;)V", "GetTrackTimedMetadata_Ljava_lang_Object_Handler")]
		public virtual unsafe void TrackTimedMetadata (global::Java.Lang.Object p0)
		{
			if (id_trackTimedMetadata_Ljava_lang_Object_ == IntPtr.Zero)
				id_trackTimedMetadata_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "trackTimedMetadata", "(Ljava/lang/Object;)V");
			// The Java object behind p0 is passed on by its JNI handle, with no conversion.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_trackTimedMetadata_Ljava_lang_Object_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "trackTimedMetadata", "(Ljava/lang/Object;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for trackVideoLoad overrides.
		/// </summary>
		static Delegate cb_trackVideoLoad;
#pragma warning disable 0169
		static Delegate GetTrackVideoLoadHandler ()
		{
			if (cb_trackVideoLoad == null)
				cb_trackVideoLoad = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TrackVideoLoad);
			return cb_trackVideoLoad;
		}

		/// <summary>
		/// Forwards a Java trackVideoLoad call to the managed object.
		/// </summary>
		static void n_TrackVideoLoad (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Primetime.VA.Plugins.Videoplayer.VideoPlayerPlugin __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.Videoplayer.VideoPlayerPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TrackVideoLoad ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the trackVideoLoad method.
		/// </summary>
		static IntPtr id_trackVideoLoad;
		[Register ("trackVideoLoad", "()V", "GetTrackVideoLoadHandler")]
		public virtual unsafe void TrackVideoLoad ()
		{
			if (id_trackVideoLoad == IntPtr.Zero)
				id_trackVideoLoad = JNIEnv.GetMethodID (class_ref, "trackVideoLoad", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_trackVideoLoad);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "trackVideoLoad", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the one-string-argument trackVideoPlayerError callback.
		/// </summary>
		static Delegate cb_trackVideoPlayerError_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetTrackVideoPlayerError_Ljava_lang_String_Handler ()
		{
			if (cb_trackVideoPlayerError_Ljava_lang_String_ == null)
				cb_trackVideoPlayerError_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_TrackVideoPlayerError_Ljava_lang_String_);
			return cb_trackVideoPlayerError_Ljava_lang_String_;
		}

		static void n_TrackVideoPlayerError_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Adobe.Primetime.VA.Plugins.Videoplayer.VideoPlayerPlugin __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.Videoplayer.VideoPlayerPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed string before the override is called.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TrackVideoPlayerError (p0);
		}
#pragma warning restore 0169

		static IntPtr id_trackVideoPlayerError_Ljava_lang_String_;
		[Register ("trackVideoPlayerError", "(Ljava/lang/String;)V", "GetTrackVideoPlayerError_Ljava_lang_String_Handler")]
		public virtual unsafe void TrackVideoPlayerError (string p0)
		{
			// Resolved once against class_ref with the one-String signature.
			if (id_trackVideoPlayerError_Ljava_lang_String_ == IntPtr.Zero)
				id_trackVideoPlayerError_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "trackVideoPlayerError", "(Ljava/lang/String;)V");
			// This local string reference is owned here until the finally block deletes it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_trackVideoPlayerError_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "trackVideoPlayerError", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Releasing the reference in finally keeps it from leaking even if the Java call
				// throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for trackVideoUnload overrides.
		/// </summary>
		static Delegate cb_trackVideoUnload;
#pragma warning disable 0169
		static Delegate GetTrackVideoUnloadHandler ()
		{
			if (cb_trackVideoUnload == null)
				cb_trackVideoUnload = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TrackVideoUnload);
			return cb_trackVideoUnload;
		}

		/// <summary>
		/// Forwards a Java trackVideoUnload call to the managed object.
		/// </summary>
		static void n_TrackVideoUnload (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Adobe.Primetime.VA.Plugins.Videoplayer.VideoPlayerPlugin __this = global::Java.Lang.Object.GetObject<global::Com.Adobe.Primetime.VA.Plugins.Videoplayer.VideoPlayerPlugin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TrackVideoUnload ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the trackVideoUnload method.
		/// </summary>
		static IntPtr id_trackVideoUnload;
		[Register ("trackVideoUnload", "()V", "GetTrackVideoUnloadHandler")]
		public virtual unsafe void TrackVideoUnload ()
		{
			// The ID is resolved only on the first call, so later calls on any instance skip the
			// JNI lookup.
			if (id_trackVideoUnload == IntPtr.Zero)
				id_trackVideoUnload = JNIEnv.GetMethodID (class_ref, "trackVideoUnload", "()V");
			try {
				// If the object is exactly this type, the call goes through Java virtual dispatch.
				// For a subclass, the nonvirtual call runs this class's Java trackVideoUnload body
				// directly.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_trackVideoUnload);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "trackVideoUnload", "()V"));
			} finally {
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.primetime.va.plugins.videoplayer']/class[@name='VideoPlayerPlugin']/field[@name='AD_COMPLETE']"
		[Register ("AD_COMPLETE")]
		public const string AdComplete = (string) "ad_complete";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.primetime.va.plugins.videoplayer']/class[@name='VideoPlayerPlugin']/field[@name='AD_START']"
		[Register ("AD_START")]
		public const string AdStart = (string) "ad_start";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.primetime.va.plugins.videoplayer']/class[@name='VideoPlayerPlugin']/field[@name='BITRATE_CHANGE']"
		[Register ("BITRATE_CHANGE")]
		public const string BitrateChange = (string) "bitrate_change";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.primetime.va.plugins.videoplayer']/class[@name='VideoPlayerPlugin']/field[@name='BUFFER_COMPLETE']"
		[Register ("BUFFER_COMPLETE")]
		public const string BufferComplete = (string) "buffer_complete";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.primetime.va.plugins.videoplayer']/class[@name='VideoPlayerPlugin']/field[@name='BUFFER_START']"
		[Register ("BUFFER_START")]
		public const string BufferStart = (string) "buffer_start";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.primetime.va.plugins.videoplayer']/class[@name='VideoPlayerPlugin']/field[@name='CHAPTER_COMPLETE']"
		[Register ("CHAPTER_COMPLETE")]
		public const string ChapterComplete = (string) "chapter_complete";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.primetime.va.plugins.videoplayer']/class[@name='VideoPlayerPlugin']/field[@name='CHAPTER_START']"
		[Register ("CHAPTER_START")]
		public const string ChapterStart = (string) "chapter_start";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.primetime.va.plugins.videoplayer']/class[@name='VideoPlayerPlugin']/field[@name='PAUSE']"
		[Register ("PAUSE")]
		public const string Pause = (string) "pause";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.primetime.va.plugins.videoplayer']/class[@name='VideoPlayerPlugin']/field[@name='PLAY']"
		[Register ("PLAY")]
		public const string Play = (string) "play";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.primetime.va.plugins.videoplayer']/class[@name='VideoPlayerPlugin']/field[@name='SEEK_COMPLETE']"
		[Register ("SEEK_COMPLETE")]
		public const string SeekComplete = (string) "seek_complete";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.primetime.va.plugins.videoplayer']/class[@name='VideoPlayerPlugin']/field[@name='SEEK_START']"
		[Register ("SEEK_START")]
		public const string SeekStart = (string) "seek_start";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.primetime.va.plugins.videoplayer']/class[@name='VideoPlayerPlugin']/field[@name='TIMED_METADATA']"
		[Register ("TIMED_METADATA")]
		public const string TimedMetadata = (string) "timed_metadata";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.primetime.va.plugins.videoplayer']/class[@name='VideoPlayerPlugin']/field[@name='TRACK_ERROR']"
		[Register ("TRACK_ERROR")]
		public const string TrackError = (string) "track_error";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.primetime.va.plugins.videoplayer']/class[@name='VideoPlayerPlugin']/field[@name='VIDEO_COMPLETE']"
		[Register ("VIDEO_COMPLETE")]
		public const string VideoComplete = (string) "video_complete";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.primetime.va.plugins.videoplayer']/class[@name='VideoPlayerPlugin']/field[@name='VIDEO_IDLE_RESUME']"
		[Register ("VIDEO_IDLE_RESUME")]
		public const string VideoIdleResume = (string) "video_idle_resume";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.primetime.va.plugins.videoplayer']/class[@name='VideoPlayerPlugin']/field[@name='VIDEO_IDLE_START']"
		[Register ("VIDEO_IDLE_START")]
		public const string VideoIdleStart = (string) "video_idle_start";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.primetime.va.plugins.videoplayer']/class[@name='VideoPlayerPlugin']/field[@name='VIDEO_LOAD']"
		[Register ("VIDEO_LOAD")]
		public const string VideoLoad = (string) "video_load";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.primetime.va.plugins.videoplayer']/class[@name='VideoPlayerPlugin']/field[@name='VIDEO_RESUME']"
		[Register ("VIDEO_RESUME")]
		public const string VideoResume = (string) "video_resume";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.primetime.va.plugins.videoplayer']/class[@name='VideoPlayerPlugin']/field[@name='VIDEO_START']"
		[Register ("VIDEO_START")]
		public const string VideoStart = (string) "video_start";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.adobe.primetime.va.plugins.videoplayer']/class[@name='VideoPlayerPlugin']/field[@name='VIDEO_UNLOAD']"
		[Register ("VIDEO_UNLOAD")]
		public const string VideoUnload = (string) "video_unload";
	}
}
