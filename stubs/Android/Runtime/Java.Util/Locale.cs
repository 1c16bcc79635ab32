// Stand-in for Xamarin.Android's Java.Util.Locale: the device's default locale is the .NET current
// culture ("en-US" gives Java's "en_US"); a device without one set (the invariant culture) is en_US.
using System;
using System.Globalization;
using Android.Runtime;

namespace Java.Util {

	[Register ("java/util/Locale", DoNotGenerateAcw = true)]
	public sealed partial class Locale : Java.Lang.Object {
		readonly string language;
		readonly string country;

		Locale (string language, string country) : base (JniVM.NewReference (JniVM.NewObject ("java/util/Locale")), JniHandleOwnership.TransferLocalRef)
		{
			this.language = language;
			this.country = country;
		}

		public static Locale Default {
			get {
				var culture = CultureInfo.CurrentCulture;
				if (string.IsNullOrEmpty (culture.Name))
					return new Locale ("en", "US");
				var parts = culture.Name.Split ('-');
				var region = parts.Length > 1 ? parts [parts.Length - 1] : "";
				return new Locale (parts [0], region.Length == 2 || (region.Length == 3 && char.IsDigit (region [0])) ? region : "");
			}
		}

		public override string ToString ()
		{
			return country.Length == 0 ? language : language + "_" + country;
		}
	}
}
