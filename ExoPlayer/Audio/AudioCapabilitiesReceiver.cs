/*
 * Lets managed code call a Java receiver's register and unregister methods through JNI, and
 * bridges its nested Listener interface in both directions. IListenerInvoker wraps a Java listener
 * so managed code can hold it, and n_OnAudioCapabilitiesChanged is the native entry point through
 * which Java reaches a managed listener. IListenerImplementor is a Java-visible listener that
 * turns each callback into a raise of its Handler delegate, wrapping the capabilities in
 * AudioCapabilitiesChangedEventArgs. All instance calls are resolved through the static _members
 * table keyed by the Java class name.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Exoplayer2.Audio
{
    [global::Android.Runtime.Register ("com/google/android/exoplayer2/audio/AudioCapabilitiesReceiver", DoNotGenerateAcw=true)]
    public sealed partial class AudioCapabilitiesReceiver : global::Java.Lang.Object
    {
		internal AudioCapabilitiesReceiver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override System.IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// ThresholdClass, class_ref and the method lookups in Register and Unregister all go
		/// through this table, so the name must match the Java class exactly.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/exoplayer2/audio/AudioCapabilitiesReceiver", typeof (AudioCapabilitiesReceiver));

		/// <summary>
		/// <para>Returns the current audio capabilities and sets the instance to notify when there's a change. </para>
		/// </summary>
		[Register ("register", "()Lcom/google/android/exoplayer2/audio/AudioCapabilities;", "")]
		public unsafe global::Com.Google.Android.Exoplayer2.Audio.AudioCapabilities Register ()
		{
			// The key is the method name and its JNI signature joined by a dot; "()L…;" means no
			// arguments and an AudioCapabilities return.
			const string __id = "register.()Lcom/google/android/exoplayer2/audio/AudioCapabilities;";
			try {
				// Invokes the method virtually on the wrapped Java object with no argument array
				// (null); the result comes back as a local JNI reference.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef gives the returned wrapper ownership of that local reference,
				// so it must not be deleted here as well.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Audio.AudioCapabilities> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// <para>Unregisters the instance from receiving updates. Call <c>#register()</c> to register again. </para>
		/// </summary>
		[Register ("unregister", "()V", "")]
		public unsafe void Unregister ()
		{
			// "()V" is the JNI signature for no arguments and a void return.
			const string __id = "unregister.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

        [global::Android.Runtime.Register ("com/google/android/exoplayer2/audio/AudioCapabilitiesReceiver$Listener", DoNotGenerateAcw=true)]
        internal partial class IListenerInvoker : global::Java.Lang.Object, IListener {
            internal static readonly JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/google/android/exoplayer2/audio/AudioCapabilitiesReceiver$Listener", typeof (IListenerInvoker));
            /// <summary>
            /// A global reference to the runtime Java class of the wrapped listener, created in the
            /// constructor and released in Dispose; ThresholdClass returns it, so calls resolve
            /// against the concrete class and not the interface.
            /// </summary>
            IntPtr class_ref;
            /// <summary>
            /// Shared by every instance: it is built once, on the first lookup, and the same
            /// delegate is reused after that.
            /// </summary>
            static Delegate cb_onAudioCapabilitiesChanged_Lcom_google_android_exoplayer2_audio_AudioCapabilities_;
            IntPtr id_onAudioCapabilitiesChanged_Lcom_google_android_exoplayer2_audio_AudioCapabilities_;

            /// <summary>
            /// Wraps a raw handle as IListener; transfer decides whether the wrapper takes
            /// ownership of that reference.
            /// </summary>
            public static Com.Google.Android.Exoplayer2.Audio.AudioCapabilitiesReceiver.IListener GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Audio.AudioCapabilitiesReceiver.IListener> (handle, transfer);
            }

            static IntPtr Validate (IntPtr handle)
            {
                // Validate runs inside the base-constructor call, so a handle whose Java object is
                // not a Listener throws InvalidCastException naming its real class before any
                // wrapper exists.
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                                JNIEnv.GetClassNameFromInstance (handle), "com.google.android.exoplayer2.audio.AudioCapabilitiesReceiver.Listener"));
                return handle;
            }

            protected override void Dispose (bool disposing)
            {
                // The global reference is deleted only when it is set, and it is zeroed afterwards
                // so that a second Dispose does not delete it again; base disposal then releases
                // the object handle.
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            public IListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                // GetObjectClass returns a local reference that is valid only in the current JNI
                // frame; it is promoted to a global one so it lasts as long as the wrapper, then
                // the local one is freed.
                IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
                this.class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            static IntPtr java_class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            protected override IntPtr ThresholdClass {
                get { return this.class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// The Register attribute on IListener.OnAudioCapabilitiesChanged names this method as
            /// the way to obtain the native callback for onAudioCapabilitiesChanged.
            /// </summary>
            static Delegate GetOnAudioCapabilitiesChanged_Lcom_google_android_exoplayer2_audio_AudioCapabilities_Handler ()
            {
                if (cb_onAudioCapabilitiesChanged_Lcom_google_android_exoplayer2_audio_AudioCapabilities_ == null)
                    cb_onAudioCapabilitiesChanged_Lcom_google_android_exoplayer2_audio_AudioCapabilities_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAudioCapabilitiesChanged_Lcom_google_android_exoplayer2_audio_AudioCapabilities_);
                return cb_onAudioCapabilitiesChanged_Lcom_google_android_exoplayer2_audio_AudioCapabilities_;
            }

            /// <summary>
            /// jnienv is the JNI environment, native__this the Java listener being called and
            /// native_p0 its capabilities argument; DoNotTransfer is used because both references
            /// belong to the Java caller.
            /// </summary>
            static void n_OnAudioCapabilitiesChanged_Lcom_google_android_exoplayer2_audio_AudioCapabilities_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                // Resolves the managed object behind the Java listener, for example an
                // IListenerImplementor, whose OnAudioCapabilitiesChanged then receives the wrapped
                // capabilities.
                global::Com.Google.Android.Exoplayer2.Audio.AudioCapabilitiesReceiver.IListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Audio.AudioCapabilitiesReceiver.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Com.Google.Android.Exoplayer2.Audio.AudioCapabilities p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Audio.AudioCapabilities> (native_p0, JniHandleOwnership.DoNotTransfer);
                __this.OnAudioCapabilitiesChanged (p0);
            }
        }

        /// <summary>
        /// Carries the capabilities from one callback; P0 is read-only and set only by the
        /// constructor.
        /// </summary>
        public class AudioCapabilitiesChangedEventArgs : global::System.EventArgs
        {
            global::Com.Google.Android.Exoplayer2.Audio.AudioCapabilities p0;

            public AudioCapabilitiesChangedEventArgs (global::Com.Google.Android.Exoplayer2.Audio.AudioCapabilities p0)
            {
                this.p0 = p0;
            }

            public global::Com.Google.Android.Exoplayer2.Audio.AudioCapabilities P0 {
                get { return p0; }
            }
        }

        [global::Android.Runtime.Register ("mono/com/google/android/exoplayer2/audio/AudioCapabilitiesReceiver_ListenerImplementor")]
        internal sealed class IListenerImplementor : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Audio.AudioCapabilitiesReceiver.IListener {
            object sender;

            /// <summary>
            /// StartCreateInstance allocates the Java counterpart for the no-argument "()V"
            /// constructor, and FinishCreateInstance runs that constructor on the handle now owned
            /// by this peer.
            /// </summary>
            public IListenerImplementor (object sender)
                : base (
                    global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/google/android/exoplayer2/audio/AudioCapabilitiesReceiver_ListenerImplementor", "()V"),
                    JniHandleOwnership.TransferLocalRef)
            {
                global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Android.Runtime.IJavaObject)(this)).Handle, "()V");
                // Stored so that every Handler invocation reports this object as its sender.
                this.sender = sender;
            }

            /// <summary>
            /// A public multicast delegate field: subscribers are combined into it, and a null
            /// value means no subscriber.
            /// </summary>
            public global::System.EventHandler<global::Com.Google.Android.Exoplayer2.Audio.AudioCapabilitiesReceiver.AudioCapabilitiesChangedEventArgs> Handler;

            public void OnAudioCapabilitiesChanged (global::Com.Google.Android.Exoplayer2.Audio.AudioCapabilities p0)
            {
                // Reading into a local keeps the null check and the call on the same delegate even
                // if Handler is changed in between; when it is null the notification is dropped.
                var __h = Handler;
                if (__h != null)
                    __h (sender, new global::Com.Google.Android.Exoplayer2.Audio.AudioCapabilitiesReceiver.AudioCapabilitiesChangedEventArgs (p0));
            }

            /// <summary>
            /// Returns true once the Handler is null, that is, when no subscriber remains.
            /// </summary>
            internal static bool __IsEmpty (IListenerImplementor value)
            {
                return value.Handler == null;
            }
        }

        /// <summary>
        /// The third argument maps the Java Listener interface to IListenerInvoker, so a Java
        /// listener handed to managed code is wrapped by that type.
        /// </summary>
        [global::Android.Runtime.Register ("com/google/android/exoplayer2/audio/AudioCapabilitiesReceiver$Listener", "", "Com.Google.Android.Exoplayer2.Audio.AudioCapabilitiesReceiver/IListenerInvoker")]
        public interface IListener : global::Android.Runtime.IJavaObject, global::System.IDisposable
        {
            #region Abstract methods

            /// <summary>
            /// The connector string names the handler getter, its type and the assembly, which
            /// links Java's onAudioCapabilitiesChanged to the native entry point
            /// n_OnAudioCapabilitiesChanged.
            /// </summary>
            [global::Android.Runtime.Register ("onAudioCapabilitiesChanged", "(Lcom/google/android/exoplayer2/audio/AudioCapabilities;)V", "GetOnAudioCapabilitiesChanged_Lcom_google_android_exoplayer2_audio_AudioCapabilities_Handler:Com.Google.Android.Exoplayer2.Audio.AudioCapabilitiesReceiver/IListenerInvoker, ExoPlayer")]
            void OnAudioCapabilitiesChanged (global::Com.Google.Android.Exoplayer2.Audio.AudioCapabilities p0);

            #endregion
        } // com.google.android.exoplayer2.audio.AudioCapabilitiesReceiver.Listener
    } // com.google.android.exoplayer2.audio.AudioCapabilitiesReceiver
}
