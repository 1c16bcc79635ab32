/*
 * Wraps a Java class and adds a public parameterless constructor that creates the matching Java
 * object through the class's JNI member table. Construction starts from a zero handle, creates the
 * Java instance, takes ownership of its local reference, and then finishes the creation so the
 * managed and Java objects are linked.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Exoplayer2.Upstream {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/class[@name='DefaultBandwidthMeter']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/upstream/DefaultBandwidthMeter", DoNotGenerateAcw=true)]
	public sealed partial class DefaultBandwidthMeter : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/exoplayer2/upstream/DefaultBandwidthMeter", typeof (DefaultBandwidthMeter));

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

		internal DefaultBandwidthMeter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/class[@name='DefaultBandwidthMeter']/constructor[@name='DefaultBandwidthMeter' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DefaultBandwidthMeter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A nonzero handle at this point means a Java instance is already attached, so
			// creating another is skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Starts creation for the ()V constructor and returns the new object's reference.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// TransferLocalRef makes this object the owner of the local reference returned by
				// the creation call.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Must follow SetHandle, because finishing the creation works on the handle this
				// object now holds.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}
	}
}
