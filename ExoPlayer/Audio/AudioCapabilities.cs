/*
 * Exposes a Java AudioCapabilities object to managed code as a sealed peer wrapper, whose class
 * handle, threshold members and JniPeerMembers all come from one static member table.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Exoplayer2.Audio {
	[Register ("com/google/android/exoplayer2/audio/AudioCapabilities", DoNotGenerateAcw=true)]
	public sealed partial class AudioCapabilities : global::Java.Lang.Object {
		/// <summary>
		/// Wraps an existing Java reference, and transfer decides whether the wrapper takes over
		/// releasing that reference.
		/// </summary>
		internal AudioCapabilities (System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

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
		/// Created once for the type, so every instance shares the same cached class lookup.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/exoplayer2/audio/AudioCapabilities", typeof (AudioCapabilities));
	}
}
