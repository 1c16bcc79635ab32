/*
 * Restyles the native TextView behind a Forms Label to match the attached support language. It
 * picks a bundled Padauk or Dubai typeface, or the system default, in bold or regular according to
 * the label's FontAttributes. It can also pin the text size in dips, and it sets alignment and
 * text direction for right-to-left languages. The same three updates run when the effect attaches
 * and again whenever the attached SupportLanguage property changes. Any exception, such as a
 * missing font asset, is swallowed, so the label keeps its previous look.
 */
using System;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using ZenroTra.Core.Models;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using fs = ZenroTra.Forms.Effects.CustomFonts;

[assembly: ResolutionGroupName("ZenroTra")]
[assembly: ExportEffect(typeof(ZenroTra.Droid.Effects.CustomFontsEffect), "CustomFontsEffect")]

namespace ZenroTra.Droid.Effects
{
    public class CustomFontsEffect : PlatformEffect
    {
        private const string PadaukRegular = "Padauk-Regular.ttf";
        private const string PadaukBold = "Padauk-Bold.ttf";
        private const string DubaiRegular = "Dubai-Regular.ttf";
        private const string DubaiBold = "Dubai-Bold.ttf";

        protected override void OnAttached()
        {
            try
            {
                // Only Labels rendered as Android TextViews are handled; any other control is left
                // untouched.
                if (!(Control is TextView textview) || !(Element is Label label))
                {
                    return;
                }

                UpdateUIFont(textview, label);
                UpdateFontSize(textview, label);
                UpdateIsRtl(textview);
            }
            catch (Exception)
            {
                // Catch if font is not present
            }
        }

        protected override void OnElementPropertyChanged(System.ComponentModel.PropertyChangedEventArgs args)
        {
            base.OnElementPropertyChanged(args);

            // Only a change of the attached language re-runs the updates, so later FontSize or
            // FontAttributes changes are not re-applied by this effect.
            if (args.PropertyName != fs.SupportLanguageProperty.PropertyName)
            {
                return;
            }

            if (!(Control is TextView textview) || !(Element is Label label))
            {
                return;
            }

            try
            {
                UpdateUIFont(textview, label);
                UpdateFontSize(textview, label);
                UpdateIsRtl(textview);
            }
            catch (Exception)
            {
                // Catch if font is not present
            }
        }

        /// <summary>
        /// Font files are loaded from the app's assets by file name; CreateFromAsset throws when
        /// the asset is absent, which both callers catch.
        /// </summary>
        private void UpdateUIFont(TextView textView, Label label)
        {
            var supportLanguage = fs.GetSupportLanguage(Element);
            // A null language falls through to the system typeface, and Burmese wins over Dubai if
            // both flags are set.
            if (supportLanguage?.IsBurmese == true)
            {
                textView.Typeface = Typeface.CreateFromAsset(Xamarin.Forms.Forms.Context.Assets, label.FontAttributes == FontAttributes.Bold ? PadaukBold : PadaukRegular);
            }
            else if (supportLanguage?.IsDubai == true)
            {
                textView.Typeface = Typeface.CreateFromAsset(Xamarin.Forms.Forms.Context.Assets, label.FontAttributes == FontAttributes.Bold ? DubaiBold : DubaiRegular);
            }
            else
            {
                textView.Typeface = label.FontAttributes == FontAttributes.Bold ? Typeface.DefaultBold : Typeface.Default;
            }
        }

        private void UpdateFontSize(TextView textView, Label label)
        {
            // With dynamic sizing on, the TextView keeps its current size; otherwise FontSize is
            // applied in dp, so 14 stays 14dp whatever the user's font scale.
            if (!fs.GetUseDynamic(Element))
            {
                textView.SetTextSize(Android.Util.ComplexUnitType.Dip, (float)label.FontSize);
            }
        }

        private void UpdateIsRtl(TextView textView)
        {
            // A null language counts as left-to-right.
            if (fs.GetSupportLanguage(Element)?.IsRtl ?? false)
            {
                textView.Gravity = GravityFlags.Right;
                textView.TextDirection = TextDirection.AnyRtl;
            }
            else
            {
                textView.Gravity = GravityFlags.Left;
                textView.TextDirection = TextDirection.Ltr;
            }
        }

        protected override void OnDetached()
        {
        }
    }
}
