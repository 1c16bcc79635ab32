/*
 * A managed peer type for a Java class that can be created only from an existing JNI reference and
 * offers no methods of its own. The class handle, the JniPeerMembers property and both threshold
 * properties all resolve through the one static peer-member table.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Exoplayer2.Audio {
	[Register ("com/google/android/exoplayer2/audio/Ac3Util", DoNotGenerateAcw=true)]
	public sealed partial class Ac3Util : global::Java.Lang.Object {
		internal Ac3Util (System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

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
		/// Keyed by the exact Java class name, so the handle returned by class_ref and
		/// ThresholdClass is the Java class itself and ThresholdType is Ac3Util.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/exoplayer2/audio/Ac3Util", typeof (Ac3Util));
	}
}
