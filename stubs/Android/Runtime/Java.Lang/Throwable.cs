// Stand-in for Xamarin.Android's Java.Lang.Throwable and Java.Lang.Exception: a java.lang.Throwable
// in the stand-in VM that is also a .NET exception, with the same peer plumbing as Java.Lang.Object.
using System;
using Android.Runtime;

namespace Java.Lang {

	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public partial class Throwable : global::System.Exception, IJavaObject, IDisposable {
		static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("java/lang/Throwable", typeof (Throwable));

		IntPtr handle;

		/// <summary>
		/// Unlike Xamarin.Android's Throwable, which takes Message and StackTrace from the Java
		/// object, this stub keeps System.Exception's own.
		/// </summary>
		public Throwable (IntPtr javaReference, JniHandleOwnership transfer)
		{
			handle = JniVM.Attach (this, javaReference, transfer);
		}

		public IntPtr Handle => handle;

		public virtual Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => _members.ManagedPeerType;

		public void Dispose ()
		{
			Dispose (true);
			JniVM.Detach (this, ref handle);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
		}
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public partial class Exception : Throwable {
		static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("java/lang/Exception", typeof (Exception));

		public Exception (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public override Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
	}
}
