/*
 * Lets XAML turn a custom-font platform effect on or off for any view through the attached On
 * property. Views also carry a SupportLanguage value and a UseDynamic flag through the same static
 * accessor style. The platform effect code can read these values from the view it is attached to.
 */
using System.Linq;
using ZenroTra.Core.Models;
using Xamarin.Forms;

namespace ZenroTra.Forms.Effects
{
    public static class CustomFonts
    {
        /// <summary>
        /// Only this property has a change callback, so only On adds or removes the effect; it
        /// defaults to false.
        /// </summary>
        public static readonly BindableProperty OnProperty = BindableProperty.
            CreateAttached("On", typeof(bool), typeof(CustomFonts), false, propertyChanged: OnFontsEffectChanged);

        /// <summary>
        /// Plain stored value with no callback; changing it after the effect is attached does not
        /// re-add or refresh the effect.
        /// </summary>
        public static readonly BindableProperty SupportLanguageProperty =
            BindableProperty.Create("SupportLanguage", typeof(SupportLanguage), typeof(CustomFonts));

		/// <summary>
		/// Stored flag with no callback; it has no effect unless something reads it through
		/// GetUseDynamic.
		/// </summary>
		public static readonly BindableProperty UseDynamicProperty =
            BindableProperty.CreateAttached("UseDynamic", typeof(bool), typeof(CustomFonts), false);

		public static void SetOn(BindableObject view, bool value)
        {
            view.SetValue(OnProperty, value);
        }

        public static bool GetOn(BindableObject view)
        {
            return (bool) view.GetValue(OnProperty);
        }

        /// <summary>
        /// Forms raises this only when the value actually changes, so setting true twice in a row
        /// adds the effect once. Non-View bindables are ignored.
        /// </summary>
        private static void OnFontsEffectChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var view = bindable as View;
            if (view == null)
            {
                return;
            }

            if ((bool)newValue)
            {
                view.Effects.Add(new CustomFontsEffect());
            }
            else
            {
                // Removes only the first CustomFontsEffect found, which is the one added when On
                // became true.
                Effect toRemove =
                    view.Effects.FirstOrDefault(
                        e => e is CustomFontsEffect);
                if (toRemove != null)
                {
                    view.Effects.Remove(toRemove);
                }
            }
        }
        public static void SetSupportLanguage(BindableObject view, SupportLanguage value)
        {
            view.SetValue(SupportLanguageProperty, value);
        }

        public static SupportLanguage GetSupportLanguage(BindableObject view)
        {
            return (SupportLanguage)view.GetValue(SupportLanguageProperty);
        }

		public static void SetUseDynamic(BindableObject view, bool value)
        {
            view.SetValue(UseDynamicProperty, value);
        }

        public static bool GetUseDynamic(BindableObject view)
        {
            return (bool)view.GetValue(UseDynamicProperty);
        }

	}
}
