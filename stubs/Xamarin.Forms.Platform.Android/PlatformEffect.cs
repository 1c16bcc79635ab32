// Stands in for Xamarin.Forms.Platform.Android's PlatformEffect: an effect on Android, given the renderer's view group
// as Container and its native control as Control when the renderer takes the element.
using AView = Android.Views.View;
using AViewGroup = Android.Views.ViewGroup;

namespace Xamarin.Forms.Platform.Android
{
    public abstract class PlatformEffect : PlatformEffect<AViewGroup, AView>
    {
    }
}
