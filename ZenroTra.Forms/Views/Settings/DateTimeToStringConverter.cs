/*
 * Formats a DateTimeOffset as local date and time text for settings views. Anything else,
 * including null, becomes an empty string.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace ZenroTra.Forms.Views.Settings
{
    internal class DateTimeToStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(value is DateTimeOffset date))
            {
                return "";
            }
            // The slashes follow the current culture's date separator. Month and hour are not
            // padded, while day and minute are padded to two digits.
            return string.Format("{0:yyyy/M/dd H:mm}", date.ToLocalTime());
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new InvalidOperationException("未使用メソッド");
        }
    }
}
