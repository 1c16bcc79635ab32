// Stand-in for Xamarin.Android's Android.Runtime.XAPeerMembers: the JniPeerMembers flavour generated
// bindings create for their Java class.
using System;

namespace Android.Runtime {

	public class XAPeerMembers : Java.Interop.JniPeerMembers {

		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType)
			: base (jniPeerTypeName, managedPeerType)
		{
		}
	}
}
