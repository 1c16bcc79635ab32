/*
 * Binds a Java class to a sealed managed peer that exposes nothing beyond what the runtime needs
 * to wrap existing Java instances.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Exoplayer2 {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='Format']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/Format", DoNotGenerateAcw=true)]
	public sealed partial class Format : global::Java.Lang.Object {
		/// <summary>
		/// The member table pairs the JNI class name with this managed type; class_ref,
		/// ThresholdClass and ThresholdType all read from it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/exoplayer2/Format", typeof (Format));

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

		internal Format (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
