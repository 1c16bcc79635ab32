/*
 * The concrete type used to wrap Java instances of the abstract exception, which cannot be
 * constructed itself. Its own peer-member table makes ThresholdType report the invoker.
 * ThresholdClass is not overridden, so calls still resolve against the base exception's Java
 * class.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Exoplayer2.Audio {
    [global::Android.Runtime.Register ("com/google/android/exoplayer2/audio/AudioDecoderException", DoNotGenerateAcw=true)]
    internal class AudioDecoderExceptionInvoker : AudioDecoderException {
        public AudioDecoderExceptionInvoker (global::System.IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

        internal static readonly JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/google/android/exoplayer2/audio/AudioDecoderException", typeof (AudioDecoderExceptionInvoker));

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

    }
}
