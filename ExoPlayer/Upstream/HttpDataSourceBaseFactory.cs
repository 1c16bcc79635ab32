/*
 * Binds an abstract Java factory base class whose one declared member, CreateDataSourceInternal,
 * must be overridden to return an IHttpDataSource. The Register attribute maps that override to
 * the Java method createDataSourceInternal, so Java code calling it reaches the managed
 * implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Exoplayer2.Upstream {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/class[@name='HttpDataSource.BaseFactory']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/upstream/HttpDataSource$BaseFactory", DoNotGenerateAcw=true)]
	public abstract partial class HttpDataSourceBaseFactory : global::Java.Lang.Object {
		/// <summary>
		/// The $ in the class name is the JNI form of a nested Java class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/exoplayer2/upstream/HttpDataSource$BaseFactory", typeof (HttpDataSourceBaseFactory));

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
		/// Protected so derived managed types can wrap an existing Java reference; the transfer
		/// argument sets whether the wrapper takes ownership of that handle.
		/// </summary>
		protected HttpDataSourceBaseFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/class[@name='HttpDataSource.BaseFactory']/method[@name='createDataSourceInternal' and count(parameter)=0]"
		[Register ("createDataSourceInternal", "()Lcom/google/android/exoplayer2/upstream/HttpDataSource;", "GetCreateDataSourceInternalHandler")]
		protected abstract global::Com.Google.Android.Exoplayer2.Upstream.IHttpDataSource CreateDataSourceInternal ();
	}
}
