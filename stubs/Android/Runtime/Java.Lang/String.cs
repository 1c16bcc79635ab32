// Stand-in for Xamarin.Android's Java.Lang.String: a java.lang.String in the stand-in VM; ToString
// gives its text.
using System;
using Android.Runtime;

namespace Java.Lang {

	[Register ("java/lang/String", DoNotGenerateAcw = true)]
	public sealed partial class String : Java.Lang.Object {

		internal String (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public String (string value) : base (JNIEnv.NewString (value), JniHandleOwnership.TransferLocalRef)
		{
		}
	}
}
