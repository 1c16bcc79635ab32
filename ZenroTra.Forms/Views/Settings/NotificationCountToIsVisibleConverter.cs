/*
 * Turns a bound notification count into an int for the view.
 */
using Xamarin.Forms;

namespace ZenroTra.Forms.Views.Settings
{
    internal class NotificationCountToIsVisibleConverter : IValueConverter
    {
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A boxed int passes through unchanged. Null or any value that is not an int becomes
            // 0, and the result is returned as a boxed int.
            var count = value as int?;
            return (count ?? 0);
        }

        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new System.InvalidOperationException("未使用メソッド");
        }
    }
}
