/*
 * Wraps a Java class as a managed peer type with no callable members of its own. Every JNI lookup
 * goes through one static members table keyed by the Java class name.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Source
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.source']/class[@name='AdaptiveMediaSourceEventListener.EventDispatcher']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/source/AdaptiveMediaSourceEventListener$EventDispatcher", DoNotGenerateAcw=true)]
	public sealed class AdaptiveMediaSourceEventListenerEventDispatcher : global::Java.Lang.Object {
		/// <summary>
		/// The runtime calls this to wrap an existing Java object; transfer sets whether this
		/// wrapper takes ownership of the handle.
		/// </summary>
		internal AdaptiveMediaSourceEventListenerEventDispatcher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// One table is shared by all instances, so class_ref and ThresholdClass both return the
		/// same Java class handle.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/google/android/exoplayer2/source/AdaptiveMediaSourceEventListener$EventDispatcher", typeof (AdaptiveMediaSourceEventListenerEventDispatcher));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// ThresholdType and ThresholdClass report this type to the base object, which uses them
		/// when choosing how to dispatch calls.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
