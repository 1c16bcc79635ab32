/*
 * Maps Xamarin.Forms runtime platform and device idiom values onto the core Os and Idiom enums.
 * Shared code can then branch on them without referencing Forms. Platforms or idioms outside the
 * mapped ones throw ArgumentOutOfRangeException instead of returning a default.
 */
using System;
using ZenroTra.Core.Services;
using Xamarin.Forms;

namespace ZenroTra.Forms.Services
{
    public class FormsPlatformService : IPlatformService
    {
        public Os Os
        {
            get
            {
                // Only iOS, Android and UWP are mapped; any other RuntimePlatform string throws.
                switch (Device.RuntimePlatform)
                {
                    case Device.iOS:
                        return Os.Ios;
                    case Device.Android:
                        return Os.Android;
                    case Device.UWP:
                        return Os.Windows;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
        }

        public Idiom Idiom
        {
            get
            {
                // Phone, Tablet and Desktop are mapped; other idioms such as TV, Watch or
                // Unsupported throw.
                switch (Device.Idiom)
                {
                    case TargetIdiom.Phone:
                        return Idiom.Phone;

                    case TargetIdiom.Tablet:                                     
                        return Idiom.Tablet;

                    case TargetIdiom.Desktop:
                        return Idiom.Desktop;

                     default:
                        throw new ArgumentOutOfRangeException(nameof(Device.Idiom), Device.Idiom, null);
                }
            }
        }
    }
}
