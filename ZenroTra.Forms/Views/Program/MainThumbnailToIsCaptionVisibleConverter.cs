/*
 * Maps a ProgramThumnail to a bool that tells whether it has a caption to show.
 */
using ZenroTra.Core.Models;
using System;
using System.Globalization;
using Xamarin.Forms;

namespace ZenroTra.Forms.Views.Program
{
    internal class MainThumbnailToIsCaptionVisibleConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var thumbnail = value as ProgramThumnail;
            // Null, a non-thumbnail value, a null caption and an empty caption all give false. A
            // caption made only of whitespace gives true.
            return !string.IsNullOrEmpty(thumbnail?.Caption);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new InvalidOperationException("未使用メソッド");
        }
    }
}
