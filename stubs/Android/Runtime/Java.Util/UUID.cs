// Stand-in for Xamarin.Android's Java.Util.UUID: a java.util.UUID in the stand-in VM; RandomUUID makes
// a random (version 4) one and ToString gives Java's lower-case 8-4-4-4-12 form.
using System;
using Android.Runtime;

namespace Java.Util {

	[Register ("java/util/UUID", DoNotGenerateAcw = true)]
	public sealed partial class UUID : Java.Lang.Object {
		readonly Guid value;

		UUID (Guid value) : base (JniVM.NewReference (JniVM.NewObject ("java/util/UUID")), JniHandleOwnership.TransferLocalRef)
		{
			this.value = value;
		}

		public static UUID RandomUUID ()
		{
			return new UUID (Guid.NewGuid ());
		}

		public override string ToString ()
		{
			return value.ToString ("D");
		}
	}
}
