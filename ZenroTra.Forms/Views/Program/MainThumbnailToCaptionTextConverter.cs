/*
 * Turns a bound ProgramThumnail into its caption text for display. Any other value, including
 * null, yields null. ConvertBack throws, so the binding must stay one-way.
 */
using ZenroTra.Core.Models;
using System;
using System.Globalization;
using Xamarin.Forms;

namespace ZenroTra.Forms.Views.Program
{
    internal class MainThumbnailToCaptionTextConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var thumbnail = value as ProgramThumnail;
            return thumbnail?.Caption;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new InvalidOperationException("未使用メソッド");
        }
    }
}
