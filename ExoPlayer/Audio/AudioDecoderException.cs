/*
 * An abstract managed peer for a Java exception class. Because it derives from
 * Java.Lang.Exception, a Java throwable of this class can surface in managed code as this type.
 * Its members only resolve the class handle and peer type through one static table; no constructor
 * takes Java-side arguments.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Exoplayer2.Audio {
    [global::Android.Runtime.Register ("com/google/android/exoplayer2/audio/AudioDecoderException", DoNotGenerateAcw=true)]
    public abstract class AudioDecoderException : global::Java.Lang.Exception {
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
        /// Keyed by the Java class name; ThresholdClass and class_ref return this class's handle,
        /// and subclasses inherit that unless they override it.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/exoplayer2/audio/AudioDecoderException", typeof (AudioDecoderException));

        /// <summary>
        /// <para>Creates an instance. </para>
        /// </summary>
        protected AudioDecoderException (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
    } // com.google.android.exoplayer2.audio.AudioDecoderException
}
