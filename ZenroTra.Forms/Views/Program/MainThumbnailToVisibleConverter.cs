/*
 * Maps a ProgramThumnail to a bool that tells whether it carries an OriginThumbnail string, for
 * use as a visibility flag in one-way bindings.
 */
using ZenroTra.Core.Models;
using System;
using System.Globalization;
using Xamarin.Forms;

namespace ZenroTra.Forms.Views.Program
{
    internal class MainThumbnailToVisibleConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var thumbnail = value as ProgramThumnail;
            // Unlike ThumbnailToSourceConverter, a value made only of whitespace counts as present
            // here.
            return !string.IsNullOrEmpty(thumbnail?.OriginThumbnail);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new InvalidOperationException("未使用メソッド");
        }
    }
}
