// Stand-in for Xamarin.Android's Java.Lang.IRunnable and Java.Lang.Runnable (a java.lang.Runnable
// that runs a managed Action).
using System;
using Android.Runtime;

namespace Java.Lang {

	[Register ("java/lang/Runnable", "", "Java.Lang.IRunnableInvoker")]
	public partial interface IRunnable : IJavaObject, IDisposable {
		void Run ();
	}

	[Register ("mono/java/lang/Runnable")]
	public sealed partial class Runnable : Java.Lang.Object, IRunnable {
		readonly Action handler;

		public Runnable (Action handler)
		{
			this.handler = handler ?? throw new ArgumentNullException (nameof (handler));
		}

		public void Run ()
		{
			handler ();
		}
	}
}
