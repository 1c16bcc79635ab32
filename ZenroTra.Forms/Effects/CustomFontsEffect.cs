/*
 * Marker effect that Xamarin.Forms resolves to the platform effect registered as
 * "ZenroTra.CustomFontsEffect".
 */
using Xamarin.Forms;

namespace ZenroTra.Forms.Effects
{
    public class CustomFontsEffect : RoutingEffect
    {
        public CustomFontsEffect()
            : base("ZenroTra.CustomFontsEffect")
        {
        }
    }
}
