/*
 * Links the Java AudioRendererEventListener interface to .NET in both directions. The interface's
 * Register attributes name a handler getter on the invoker for each Java method. Each getter hands
 * the runtime a cached delegate around a static n_ callback. When Java calls the method, that
 * callback resolves the Java receiver to its managed object, converts the arguments and calls the
 * matching interface method. The invoker also wraps a Java object as the managed interface and
 * holds a global class reference until Dispose. The implementor is a Java-visible object whose
 * methods turn each callback into an EventHandler call, with the stored sender and the matching
 * EventArgs type.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Audio {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/interface[@name='AudioRendererEventListener']"
	[Register ("com/google/android/exoplayer2/audio/AudioRendererEventListener", DoNotGenerateAcw=true)]
	public partial interface IAudioRendererEventListener : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/interface[@name='AudioRendererEventListener']/method[@name='onAudioDecoderInitialized' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long'] and parameter[3][@type='long']]"
		[Register ("onAudioDecoderInitialized", "(Ljava/lang/String;JJ)V", "GetOnAudioDecoderInitialized_Ljava_lang_String_JJHandler:Com.Google.Android.Exoplayer2.Audio.IAudioRendererEventListenerInvoker, ExoPlayer")]
		void OnAudioDecoderInitialized (string p0, long p1, long p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/interface[@name='AudioRendererEventListener']/method[@name='onAudioDisabled' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.decoder.DecoderCounters']]"
		[Register ("onAudioDisabled", "(Lcom/google/android/exoplayer2/decoder/DecoderCounters;)V", "GetOnAudioDisabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_Handler:Com.Google.Android.Exoplayer2.Audio.IAudioRendererEventListenerInvoker, ExoPlayer")]
		void OnAudioDisabled (Com.Google.Android.Exoplayer2.Decoder.DecoderCounters p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/interface[@name='AudioRendererEventListener']/method[@name='onAudioEnabled' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.decoder.DecoderCounters']]"
		[Register ("onAudioEnabled", "(Lcom/google/android/exoplayer2/decoder/DecoderCounters;)V", "GetOnAudioEnabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_Handler:Com.Google.Android.Exoplayer2.Audio.IAudioRendererEventListenerInvoker, ExoPlayer")]
		void OnAudioEnabled (Com.Google.Android.Exoplayer2.Decoder.DecoderCounters p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/interface[@name='AudioRendererEventListener']/method[@name='onAudioInputFormatChanged' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.Format']]"
		[Register ("onAudioInputFormatChanged", "(Lcom/google/android/exoplayer2/Format;)V", "GetOnAudioInputFormatChanged_Lcom_google_android_exoplayer2_Format_Handler:Com.Google.Android.Exoplayer2.Audio.IAudioRendererEventListenerInvoker, ExoPlayer")]
		void OnAudioInputFormatChanged (Com.Google.Android.Exoplayer2.Format p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/interface[@name='AudioRendererEventListener']/method[@name='onAudioSessionId' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onAudioSessionId", "(I)V", "GetOnAudioSessionId_IHandler:Com.Google.Android.Exoplayer2.Audio.IAudioRendererEventListenerInvoker, ExoPlayer")]
		void OnAudioSessionId (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/interface[@name='AudioRendererEventListener']/method[@name='onAudioTrackUnderrun' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='long'] and parameter[3][@type='long']]"
		[Register ("onAudioTrackUnderrun", "(IJJ)V", "GetOnAudioTrackUnderrun_IJJHandler:Com.Google.Android.Exoplayer2.Audio.IAudioRendererEventListenerInvoker, ExoPlayer")]
		void OnAudioTrackUnderrun (int p0, long p1, long p2);

	}

	[global::Android.Runtime.RegisterAttribute ("com/google/android/exoplayer2/audio/AudioRendererEventListener", DoNotGenerateAcw=true)]
	internal partial class IAudioRendererEventListenerInvoker : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Audio.IAudioRendererEventListener {

		/// <summary>
		/// JNI metadata that ties the Java interface name to this invoker type. It supplies the
		/// interface class handle that Validate checks against and the managed type that
		/// ThresholdType reports.
		/// </summary>
		internal static readonly Java.Interop.JniPeerMembers _members = new Java.Interop.JniPeerMembers ("com/google/android/exoplayer2/audio/AudioRendererEventListener", typeof (IAudioRendererEventListenerInvoker));

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped instance. The constructor
		/// creates it, ThresholdClass returns it, and Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Resolves a raw JNI handle to the managed interface through Java.Lang.Object.GetObject.
		/// The transfer argument says whether ownership of the caller's reference passes along with
		/// it.
		/// </summary>
		public static new Com.Google.Android.Exoplayer2.Audio.IAudioRendererEventListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Audio.IAudioRendererEventListener> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor's argument. A handle whose Java object does not implement
		/// the interface is therefore rejected with an InvalidCastException before the base class
		/// ever takes it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The error message names the Java class the handle actually belongs to, which helps
			// tell a wrong object apart from a stale handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                               JNIEnv.GetClassNameFromInstance (handle), "com.google.android.exoplayer2.audio.AudioRendererEventListener"));
			return handle;
		}

		/// <summary>
		/// Frees the class reference before the base class releases the instance handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field makes a second Dispose skip DeleteGlobalRef, so the same reference
			// is never deleted twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate has already accepted the handle by the time this body runs, so Handle is known
		/// to implement the interface.
		/// </summary>
		public IAudioRendererEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which only lasts for the current JNI
			// frame. It is promoted to a global reference so ThresholdClass stays valid
			// afterwards. The local one is then deleted so it does not fill the local-reference
			// table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// The interface class itself, not the instance's concrete class; Validate tests instances
		/// against it with IsInstanceOf.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base class the concrete class that the constructor captured.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports the managed peer type recorded in _members.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Caches the delegate so that the Java method is bound to one wrapper object for the life
		/// of the process.
		/// </summary>
		static Delegate cb_onAudioDecoderInitialized_Ljava_lang_String_JJ;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on OnAudioDecoderInitialized. The first call wraps
		/// n_OnAudioDecoderInitialized_Ljava_lang_String_JJ with JNINativeWrapper.CreateDelegate,
		/// and later calls return the cached instance. The Action signature is the JNI environment,
		/// the Java receiver, the string as a raw handle and the two longs.
		/// </summary>
		static Delegate GetOnAudioDecoderInitialized_Ljava_lang_String_JJHandler ()
		{
			if (cb_onAudioDecoderInitialized_Ljava_lang_String_JJ == null)
				cb_onAudioDecoderInitialized_Ljava_lang_String_JJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long, long>) n_OnAudioDecoderInitialized_Ljava_lang_String_JJ);
			return cb_onAudioDecoderInitialized_Ljava_lang_String_JJ;
		}

		/// <summary>
		/// DoNotTransfer leaves both JNI references owned by the Java caller, so nothing is
		/// released here. The string is copied into a managed string before the call, and the longs
		/// pass through unchanged.
		/// </summary>
		static void n_OnAudioDecoderInitialized_Ljava_lang_String_JJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, long p2)
		{
			Com.Google.Android.Exoplayer2.Audio.IAudioRendererEventListener __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Audio.IAudioRendererEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAudioDecoderInitialized (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_onAudioDecoderInitialized_Ljava_lang_String_JJ;

		/// <summary>
		/// Caches the delegate that binds the Java onAudioDisabled method.
		/// </summary>
		static Delegate cb_onAudioDisabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on OnAudioDisabled. It builds the wrapper once, for a
		/// callback that takes the environment, the receiver and one object handle.
		/// </summary>
		static Delegate GetOnAudioDisabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_Handler ()
		{
			if (cb_onAudioDisabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_ == null)
				cb_onAudioDisabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAudioDisabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_);
			return cb_onAudioDisabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_;
		}

		/// <summary>
		/// The DecoderCounters handle is wrapped through GetObject without taking ownership, then
		/// passed to the managed receiver.
		/// </summary>
		static void n_OnAudioDisabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Google.Android.Exoplayer2.Audio.IAudioRendererEventListener __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Audio.IAudioRendererEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Google.Android.Exoplayer2.Decoder.DecoderCounters p0 = global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Decoder.DecoderCounters> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAudioDisabled (p0);
		}
#pragma warning restore 0169

		IntPtr id_onAudioDisabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_;

		/// <summary>
		/// Caches the delegate that binds the Java onAudioEnabled method.
		/// </summary>
		static Delegate cb_onAudioEnabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on OnAudioEnabled. It creates the wrapper on first use
		/// and returns the cached one after that.
		/// </summary>
		static Delegate GetOnAudioEnabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_Handler ()
		{
			if (cb_onAudioEnabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_ == null)
				cb_onAudioEnabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAudioEnabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_);
			return cb_onAudioEnabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_;
		}

		/// <summary>
		/// Resolves the receiver and the DecoderCounters argument without taking ownership of
		/// either reference, then dispatches.
		/// </summary>
		static void n_OnAudioEnabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Google.Android.Exoplayer2.Audio.IAudioRendererEventListener __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Audio.IAudioRendererEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Google.Android.Exoplayer2.Decoder.DecoderCounters p0 = global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Decoder.DecoderCounters> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAudioEnabled (p0);
		}
#pragma warning restore 0169

		IntPtr id_onAudioEnabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_;

		/// <summary>
		/// Caches the delegate that binds the Java onAudioInputFormatChanged method.
		/// </summary>
		static Delegate cb_onAudioInputFormatChanged_Lcom_google_android_exoplayer2_Format_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on OnAudioInputFormatChanged. It creates the wrapper on
		/// first use.
		/// </summary>
		static Delegate GetOnAudioInputFormatChanged_Lcom_google_android_exoplayer2_Format_Handler ()
		{
			if (cb_onAudioInputFormatChanged_Lcom_google_android_exoplayer2_Format_ == null)
				cb_onAudioInputFormatChanged_Lcom_google_android_exoplayer2_Format_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAudioInputFormatChanged_Lcom_google_android_exoplayer2_Format_);
			return cb_onAudioInputFormatChanged_Lcom_google_android_exoplayer2_Format_;
		}

		/// <summary>
		/// The Format handle becomes a managed Format through GetObject with DoNotTransfer before
		/// the interface call.
		/// </summary>
		static void n_OnAudioInputFormatChanged_Lcom_google_android_exoplayer2_Format_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Google.Android.Exoplayer2.Audio.IAudioRendererEventListener __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Audio.IAudioRendererEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Google.Android.Exoplayer2.Format p0 = global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Format> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAudioInputFormatChanged (p0);
		}
#pragma warning restore 0169

		IntPtr id_onAudioInputFormatChanged_Lcom_google_android_exoplayer2_Format_;

		/// <summary>
		/// Caches the delegate that binds the Java onAudioSessionId method.
		/// </summary>
		static Delegate cb_onAudioSessionId_I;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on OnAudioSessionId. Its Action takes a plain int after
		/// the environment and receiver handles.
		/// </summary>
		static Delegate GetOnAudioSessionId_IHandler ()
		{
			if (cb_onAudioSessionId_I == null)
				cb_onAudioSessionId_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnAudioSessionId_I);
			return cb_onAudioSessionId_I;
		}

		/// <summary>
		/// A JNI int maps directly to a C# int, so only the receiver needs resolving.
		/// </summary>
		static void n_OnAudioSessionId_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Com.Google.Android.Exoplayer2.Audio.IAudioRendererEventListener __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Audio.IAudioRendererEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAudioSessionId (p0);
		}
#pragma warning restore 0169

		IntPtr id_onAudioSessionId_I;

		/// <summary>
		/// Caches the delegate that binds the Java onAudioTrackUnderrun method.
		/// </summary>
		static Delegate cb_onAudioTrackUnderrun_IJJ;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on OnAudioTrackUnderrun. It wraps a callback taking an
		/// int and two longs.
		/// </summary>
		static Delegate GetOnAudioTrackUnderrun_IJJHandler ()
		{
			if (cb_onAudioTrackUnderrun_IJJ == null)
				cb_onAudioTrackUnderrun_IJJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, long, long>) n_OnAudioTrackUnderrun_IJJ);
			return cb_onAudioTrackUnderrun_IJJ;
		}

		/// <summary>
		/// All three arguments are primitives and reach the managed method unchanged.
		/// </summary>
		static void n_OnAudioTrackUnderrun_IJJ (IntPtr jnienv, IntPtr native__this, int p0, long p1, long p2)
		{
			Com.Google.Android.Exoplayer2.Audio.IAudioRendererEventListener __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Audio.IAudioRendererEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAudioTrackUnderrun (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_onAudioTrackUnderrun_IJJ;
	}

	/// <summary>
	/// Java-visible listener registered under its own mono-prefixed class name. Each callback
	/// raises the matching handler field, and an unset field makes the callback do nothing.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("mono/com/google/android/exoplayer2/audio/AudioRendererEventListenerImplementor")]
	internal sealed class IAudioRendererEventListenerImplementor : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Audio.IAudioRendererEventListener {
		/// <summary>
		/// Passed as the sender argument of every handler this object raises.
		/// </summary>
		object sender;

		/// <summary>
		/// Creates the Java peer through its no-argument constructor, "()V". TransferLocalRef hands
		/// the returned local reference to this wrapper. FinishCreateInstance then completes
		/// construction on the new Handle before sender is stored.
		/// </summary>
		public IAudioRendererEventListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/google/android/exoplayer2/audio/AudioRendererEventListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// Plain public delegate fields rather than events, so callers assign or combine them
		/// directly.
		/// </summary>
		public System.EventHandler<Com.Google.Android.Exoplayer2.Audio.AudioDecoderInitializedEventArgs> OnAudioDecoderInitializedHandler;
		public void OnAudioDecoderInitialized (string p0, long p1, long p2)
		{
			// Copying the field to a local means that if another thread clears the field between
			// the test and the call, the call still uses the delegate that passed the test.
			var __h = OnAudioDecoderInitializedHandler;
			if (__h != null)
				__h (sender, new Com.Google.Android.Exoplayer2.Audio.AudioDecoderInitializedEventArgs (p0, p1, p2));
		}

		/// <summary>
		/// Raised with a new AudioDisabledEventArgs built around the received counters.
		/// </summary>
		public System.EventHandler<Com.Google.Android.Exoplayer2.Audio.AudioDisabledEventArgs> OnAudioDisabledHandler;
		public void OnAudioDisabled (Com.Google.Android.Exoplayer2.Decoder.DecoderCounters p0)
		{
			// Reads the field once, so the test and the call use the same delegate.
			var __h = OnAudioDisabledHandler;
			if (__h != null)
				__h (sender, new Com.Google.Android.Exoplayer2.Audio.AudioDisabledEventArgs (p0));
		}

		/// <summary>
		/// Raised with a new AudioEnabledEventArgs around the counters.
		/// </summary>
		public System.EventHandler<Com.Google.Android.Exoplayer2.Audio.AudioEnabledEventArgs> OnAudioEnabledHandler;
		public void OnAudioEnabled (Com.Google.Android.Exoplayer2.Decoder.DecoderCounters p0)
		{
			// A single read of the field keeps the null test and the call consistent.
			var __h = OnAudioEnabledHandler;
			if (__h != null)
				__h (sender, new Com.Google.Android.Exoplayer2.Audio.AudioEnabledEventArgs (p0));
		}

		/// <summary>
		/// Raised with a new AudioInputFormatChangedEventArgs holding the Format.
		/// </summary>
		public System.EventHandler<Com.Google.Android.Exoplayer2.Audio.AudioInputFormatChangedEventArgs> OnAudioInputFormatChangedHandler;
		public void OnAudioInputFormatChanged (Com.Google.Android.Exoplayer2.Format p0)
		{
			// A local copy keeps the null check and the call on the same delegate.
			var __h = OnAudioInputFormatChangedHandler;
			if (__h != null)
				__h (sender, new Com.Google.Android.Exoplayer2.Audio.AudioInputFormatChangedEventArgs (p0));
		}

		/// <summary>
		/// Raised with a new AudioSessionIdEventArgs holding the int.
		/// </summary>
		public System.EventHandler<Com.Google.Android.Exoplayer2.Audio.AudioSessionIdEventArgs> OnAudioSessionIdHandler;
		public void OnAudioSessionId (int p0)
		{
			// Reads the field once before testing and calling it.
			var __h = OnAudioSessionIdHandler;
			if (__h != null)
				__h (sender, new Com.Google.Android.Exoplayer2.Audio.AudioSessionIdEventArgs (p0));
		}

		/// <summary>
		/// Raised with a new AudioTrackUnderrunEventArgs holding all three values in order.
		/// </summary>
		public System.EventHandler<Com.Google.Android.Exoplayer2.Audio.AudioTrackUnderrunEventArgs> OnAudioTrackUnderrunHandler;
		public void OnAudioTrackUnderrun (int p0, long p1, long p2)
		{
			// Reads the field once before testing and calling it.
			var __h = OnAudioTrackUnderrunHandler;
			if (__h != null)
				__h (sender, new Com.Google.Android.Exoplayer2.Audio.AudioTrackUnderrunEventArgs (p0, p1, p2));
		}

		/// <summary>
		/// True only when all six handler fields are null. For example, with only
		/// OnAudioSessionIdHandler set it returns false, and with every field cleared it returns
		/// true.
		/// </summary>
		internal static bool __IsEmpty (IAudioRendererEventListenerImplementor value)
		{
			return value.OnAudioDecoderInitializedHandler == null && value.OnAudioDisabledHandler == null && value.OnAudioEnabledHandler == null && value.OnAudioInputFormatChangedHandler == null && value.OnAudioSessionIdHandler == null && value.OnAudioTrackUnderrunHandler == null;
		}
	}
}
