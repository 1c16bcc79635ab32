/*
 * Picks the image source for a thumbnail binding. It returns the thumbnail's OriginThumbnail
 * string, or a fixed logo name when that string cannot be used.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace ZenroTra.Forms.Views.Program
{
    /// <summary>
    /// <see cref="ZenroTra.Core.Models.ProgramThumnail"/> -> <see cref="ZenroTra.Core.Models.ProgramThumnail.OriginThumbnail"/>
    /// </summary>
    public class ThumbnailToSourceConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The pattern match rejects null and other types. A null, empty or whitespace-only
            // OriginThumbnail also falls back to the logo.
            if (!(value is ZenroTra.Core.Models.ProgramThumnail thumbnail) || string.IsNullOrWhiteSpace(thumbnail?.OriginThumbnail))
            {
                return "img_black_logo";
            }
            return thumbnail.OriginThumbnail;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only one-way bindings are supported.
            throw new NotSupportedException();
        }
    }
}
