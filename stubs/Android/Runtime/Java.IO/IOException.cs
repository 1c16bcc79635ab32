// Stand-in for Xamarin.Android's Java.IO.IOException.
using System;
using Android.Runtime;

namespace Java.IO {

	[Register ("java/io/IOException", DoNotGenerateAcw = true)]
	public partial class IOException : Java.Lang.Exception {
		static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("java/io/IOException", typeof (IOException));

		/// <summary>
		/// Public and sole here; Xamarin.Android's handle constructor is protected, beside public
		/// message constructors.
		/// </summary>
		public IOException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public override Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;
	}
}
