/*
 * Declares a managed peer for a Java class that holds nothing beyond JNI plumbing: a member table
 * bound to the Java class name, which supplies both the class handle and the managed type the base
 * object works with.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Exoplayer2.Decoder {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.decoder']/class[@name='DecoderCounters']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/decoder/DecoderCounters", DoNotGenerateAcw=true)]
	public sealed partial class DecoderCounters : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/exoplayer2/decoder/DecoderCounters", typeof (DecoderCounters));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java reference; the transfer value decides whether this object takes
		/// ownership of that handle.
		/// </summary>
		internal DecoderCounters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
