/*
 * Marker effect that Xamarin.Forms resolves to the platform effect registered as
 * "ZenroTra.BackgroundButtonEffect".
 */
using Xamarin.Forms;

namespace ZenroTra.Forms.Effects
{
    public class BackgroundButtonEffect : RoutingEffect
    {
        public BackgroundButtonEffect() : base("ZenroTra.BackgroundButtonEffect")
        {
        }
    }
}
