// Stands in for FFImageLoading.Forms' Android half (FFImageLoading.Forms.Droid.CachedImageRenderer): the renderer of
// CachedImage; Init is what the app calls at start so the renderer is there.
using System;
using Android.Content;
using FFImageLoading.Forms;
using FFImageLoading.Forms.Droid;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using AView = Android.Views.View;

[assembly: ExportRenderer(typeof(CachedImage), typeof(CachedImageRenderer))]

namespace FFImageLoading.Forms.Droid
{
    public class CachedImageRenderer : ViewRenderer<CachedImage, AView>
    {
        public CachedImageRenderer(Context context) : base(context)
        {
        }

        public static void Init(bool? enableFastRenderer)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<CachedImage> e)
        {
            base.OnElementChanged(e);
            if (Control == null && e.NewElement != null)
            {
                SetNativeControl(new AView(Context));
            }
        }
    }
}
