/*
 * Marker effect that Xamarin.Forms resolves to the platform effect registered as
 * "ZenroTra.PlayerSliderEffect".
 */
using Xamarin.Forms;

namespace ZenroTra.Forms.Effects
{
    public class PlayerSliderEffect : RoutingEffect
    {
        public PlayerSliderEffect() : base("ZenroTra.PlayerSliderEffect")
        {
        }
    }
}
