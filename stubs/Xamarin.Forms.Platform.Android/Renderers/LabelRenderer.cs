// Stands in for Xamarin.Forms.Platform.Android's LabelRenderer: a Label drawn by a TextView that shows its text.
using System;
using System.ComponentModel;
using Android.Content;
using Android.Widget;

namespace Xamarin.Forms.Platform.Android
{
    public class LabelRenderer : ViewRenderer<Label, TextView>
    {
        [Obsolete("This constructor is obsolete as of version 2.5. Please use LabelRenderer(Context) instead.")]
        public LabelRenderer() : this(Forms.Context)
        {
        }

        public LabelRenderer(Context context) : base(context)
        {
        }

        protected override TextView CreateNativeControl() => new TextView(Context);

        protected override void OnElementChanged(ElementChangedEventArgs<Label> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement == null)
            {
                return;
            }
            if (Control == null)
            {
                SetNativeControl(CreateNativeControl());
            }
            UpdateText();
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            if (e.PropertyName == Label.TextProperty.PropertyName || e.PropertyName == Label.FormattedTextProperty.PropertyName)
            {
                UpdateText();
            }
        }

        private void UpdateText()
        {
            // Formatted text shows as its plain string here, while the platform builds a styled
            // spannable; the platform's renderer also follows colour, font and alignment.
            Control.Text = Element.FormattedText != null ? Element.FormattedText.ToString() : Element.Text;
        }
    }
}
