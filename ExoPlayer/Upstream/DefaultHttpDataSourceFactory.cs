/*
 * Exposes a Java HTTP data source factory class to managed code as a sealed binding peer. The
 * static _members table, keyed by the Java class path, supplies the class handle and managed type,
 * and CreateDataSourceInternal uses it to call the Java method and wrap the result.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Exoplayer2.Upstream {
    [global::Android.Runtime.Register("com/google/android/exoplayer2/upstream/DefaultHttpDataSourceFactory", DoNotGenerateAcw=true)]
    public sealed class DefaultHttpDataSourceFactory : global::Com.Google.Android.Exoplayer2.Upstream.HttpDataSourceBaseFactory {

		/// <summary>
		/// Wraps an existing Java object handle; transfer states who owns that handle.
		/// </summary>
		internal DefaultHttpDataSourceFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/class[@name='DefaultHttpDataSourceFactory']/method[@name='createDataSourceInternal' and count(parameter)=0]"
		[Register ("createDataSourceInternal", "()Lcom/google/android/exoplayer2/upstream/HttpDataSource;", "")]
		protected override unsafe global::Com.Google.Android.Exoplayer2.Upstream.IHttpDataSource CreateDataSourceInternal ()
		{
				const string __id = "createDataSourceInternal.()Lcom/google/android/exoplayer2/upstream/HttpDataSource;";
			try {
				// Calls the Java method by the signature in __id; null means no arguments.
				JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference over to the managed wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Upstream.IHttpDataSource>(__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// This path must match the Register attribute, since every member above resolves the Java
		/// class through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/exoplayer2/upstream/DefaultHttpDataSourceFactory", typeof (DefaultHttpDataSourceFactory));
    }
}
