// Stands in for Xamarin.Forms.Platform.Android's ResourcesProvider: the system resources every Application reads at
// construction, holding the device text styles (Device.Styles.*StyleKey) as Android's text appearances size them.
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
    internal class ResourcesProvider : ISystemResourcesProvider
    {
        public IResourceDictionary GetSystemResources()
        {
            return new ResourceDictionary
            {
                [Device.Styles.TitleStyleKey] = TextStyle(22),
                [Device.Styles.SubtitleStyleKey] = TextStyle(16),
                [Device.Styles.CaptionStyleKey] = TextStyle(12),
                [Device.Styles.BodyStyleKey] = TextStyle(14),
                [Device.Styles.ListItemTextStyleKey] = TextStyle(16),
                [Device.Styles.ListItemDetailTextStyleKey] = TextStyle(14),
            };
        }

        private static Style TextStyle(double fontSize)
        {
            var style = new Style(typeof(Label));
            style.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = fontSize });
            return style;
        }
    }
}
