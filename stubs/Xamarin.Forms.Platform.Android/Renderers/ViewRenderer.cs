// Stands in for Xamarin.Forms.Platform.Android's ViewRenderer<TView, TNativeView>: a renderer whose element is drawn by
// one native control, which its platform effects get as their Control.
using System;
using Android.Content;
using AView = Android.Views.View;

namespace Xamarin.Forms.Platform.Android
{
    public abstract class ViewRenderer<TView, TNativeView> : VisualElementRenderer<TView>
        where TView : View where TNativeView : AView
    {
        [Obsolete("This constructor is obsolete as of version 2.5. Please use ViewRenderer(Context) instead.")]
        protected ViewRenderer() : this(Forms.Context)
        {
        }

        protected ViewRenderer(Context context) : base(context)
        {
        }

        public TNativeView Control { get; private set; }

        /// <summary>
        /// This only records the control, while the platform's renderer also adds it to this view
        /// group as a child view.
        /// </summary>
        protected void SetNativeControl(TNativeView control)
        {
            Control = control;
        }

        protected virtual TNativeView CreateNativeControl() => default(TNativeView);

        protected override void OnRegisterEffect(PlatformEffect effect)
        {
            base.OnRegisterEffect(effect);
            effect.SetControl(Control);
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (disposing)
            {
                Control?.Dispose();
                Control = null;
            }
        }
    }
}
