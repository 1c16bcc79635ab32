using System;
using System.Globalization;
using Xamarin.Forms;

namespace ZenroTra.Forms.Views.Common
{
    /// <summary>
    /// Duration in milliseconds -> Slider.Maximum. A Slider refuses a maximum that is not above its
    /// minimum of 0, so an unknown duration (0, live audio) gives 1.
    /// </summary>
    internal class MilliSecToSliderMaximumConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var milliSec = value as double? ?? 0.0;
            return milliSec > 0.0 ? milliSec : 1.0;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // One-way binding only; writing back always throws.
            throw new InvalidOperationException("未使用メソッド");
        }
    }
}
