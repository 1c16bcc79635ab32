// Stand-in for Xamarin.Android's Android.Runtime.JNINativeWrapper. The real one wraps a native callback
// so that managed exceptions are marshalled back to Java; no Java code calls back here, so the
// delegate is handed back as it is.
using System;

namespace Android.Runtime {

	public static class JNINativeWrapper {

		public static Delegate CreateDelegate (Delegate dlg)
		{
			if (dlg == null)
				throw new ArgumentNullException (nameof (dlg));
			return dlg;
		}
	}
}
