/*
 * Turns a LinkersLabel's plain text into tappable regions and sets the result on the native
 * TextView. Each regex match in LinkSource becomes a span that starts at the match and covers the
 * length of its "text" group, and a click passes the "href" group to the label's Command. Each
 * match in DirectLinkSource covers the whole match and passes the matched text itself. A
 * ClickableSpan subclass carries the click action and the label's link colour.
 */
using Android.Content;
using Android.Runtime;
using Android.Text;
using Android.Text.Method;
using Android.Text.Style;
using Android.Views;
using ZenroTra.Forms.Views.Control;
using System;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ExportRenderer(typeof(LinkersLabel), typeof(ZenroTra.Droid.Renderers.LinkersLabelRenderer))]

namespace ZenroTra.Droid.Renderers
{
    public class LinkersLabelRenderer : Xamarin.Forms.Platform.Android.LabelRenderer
    {
        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.Label> e)
        {
            base.OnElementChanged(e);
            // Spans are built only here, when the renderer gets its element.
            if (Element is LinkersLabel)
            {
                UpdateLinkers();
            }
        }

        void UpdateLinkers()
        {
            // Match indexes are applied to this text, so the regex matches must have been taken
            // over the same Element.Text.
            var spanned = new SpannableString(Element.Text);
            if (Element is LinkersLabel linkersLabel)
            {
                foreach (var match in linkersLabel.LinkSource)
                {
                    spanned.SetSpan(
                    new AnonymousClickableSpan()
                    {
                        LinkColor = linkersLabel.LinkColor.ToAndroid(),
                        OnClickAction = view =>
                        {
                            linkersLabel.Command?.Execute(match.Groups["href"].Value);
                        }
                    },
                    match.Index,
                    match.Index + match.Groups["text"].Value.Length,
                    SpanTypes.ExclusiveExclusive);
                }

                foreach (var match in linkersLabel.DirectLinkSource)
                {
                    spanned.SetSpan(
                    new AnonymousClickableSpan()
                    {
                        LinkColor = linkersLabel.LinkColor.ToAndroid(),
                        OnClickAction = view =>
                        {
                            linkersLabel.Command?.Execute(match.Value);
                        }
                    },
                    match.Index,
                    match.Index + match.Value.Length,
                    SpanTypes.ExclusiveExclusive);
                }
            }

            Control.TextFormatted = spanned;
            // Without LinkMovementMethod, the TextView does not route touches to the
            // ClickableSpan, so OnClick would never fire.
            Control.MovementMethod = LinkMovementMethod.Instance;
        }

        private class AnonymousClickableSpan : ClickableSpan
        {
            public Action<View> OnClickAction { get; set; }

            public Android.Graphics.Color LinkColor { get; set; }

            public override void OnClick(View widget)
            {
                OnClickAction?.Invoke(widget);
            }

            public override void UpdateDrawState(TextPaint ds)
            {
                // The link colour is set before the base call, which draws the span's text and
                // underline using ds.LinkColor.
                ds.LinkColor = (int)LinkColor;
                base.UpdateDrawState(ds);
            }
        }
    }
}
