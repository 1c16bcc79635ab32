/*
 * A vertical stack that rebuilds its children from a bound sequence of program thumbnails. Each
 * thumbnail gets one inner StackLayout holding a cached image and, when there is a caption, a
 * styled label. Assigning Thumbnails triggers the rebuild through OnPropertyChanged. Assigning
 * SupportLanguage pushes the language onto labels already built, while InitLayout reads the
 * current SupportLanguage for the labels it creates, so the two properties can be set in either
 * order.
 */
using System.Collections.Generic;
using System.Linq;
using ZenroTra.Core.Models;
using ZenroTra.Forms.Effects;
using Xamarin.Forms;
using FFImageLoading.Forms;

namespace ZenroTra.Forms.Views.Program
{
    public class ThumnailsLayout : StackLayout
    {
        /// <summary>
        /// Only a new value for this property causes a rebuild. Items added to or removed from the
        /// same sequence object are not observed, so the layout is not refreshed.
        /// </summary>
        public static readonly BindableProperty ThumbnailsProperty =
            BindableProperty.Create("Thumbnails", typeof(IEnumerable<ProgramThumnail>), typeof(ThumnailsLayout), null, BindingMode.OneWay);

        public IEnumerable<ProgramThumnail> Thumbnails
        {
            set
            {
                SetValue(ThumbnailsProperty, value);
            }
            get
            {
                return (IEnumerable<ProgramThumnail>)GetValue(ThumbnailsProperty);
            }
        }

        public static readonly BindableProperty SupportLanguageProperty =
            BindableProperty.Create("SupportLanguage", typeof(SupportLanguage), typeof(ThumnailsLayout), null, BindingMode.OneWay);

        public SupportLanguage SupportLanguage
        {
            set
            {
                SetValue(SupportLanguageProperty, value);
            }
            get
            {
                return (SupportLanguage)GetValue(SupportLanguageProperty);
            }
        }

        protected override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);

            if (propertyName == ThumbnailsProperty.PropertyName)
            {
                InitLayout(Thumbnails);
            }

            // Only labels sitting directly inside the child StackLayouts get the language; deeper
            // nesting would be missed. Labels built later take it in InitLayout.
            if (propertyName == SupportLanguageProperty.PropertyName)
            {
                foreach (var layout in Children)
                {
                    if (layout is StackLayout stackLayout)
                    {
                        foreach(var label in stackLayout.Children)
                        {
                            if (label is Label labelView)
                            {
                                CustomFonts.SetSupportLanguage(labelView, SupportLanguage);
                            }
                        }
                    }
                }
            }
        }

        private void InitLayout(IEnumerable<ProgramThumnail> thumnails)
        {
            // Null or empty input returns without clearing, so the previous children stay on
            // screen.
            if ((thumnails != null) && thumnails.Any())
            {
                Children.Clear();

                // The first thumbnail is skipped and gets no block here. With three thumbnails,
                // only the second and third produce blocks.
                foreach (var thumnail in thumnails.Skip(1))
                {
                    var stackLayout = new StackLayout
                    {
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        Margin = new Thickness(12.0, 0.0, 12.0, 20.0),
                        Spacing = 9.6
                    };

                    // Shows the logo placeholder while the source loads and also when loading
                    // fails.
                    stackLayout.Children.Add(new CachedImage
                    {
                        Source = thumnail.OriginThumbnail,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        LoadingPlaceholder = "img_black_logo.png",
                        ErrorPlaceholder = "img_black_logo.png",
                    });

                    // A block without a caption holds only the image.
                    if (!string.IsNullOrEmpty(thumnail.Caption))
                    {
                        var label = new Label
                        {
                            HorizontalOptions = LayoutOptions.FillAndExpand,
                            Margin = new Thickness(8.0, 0.0),
                            FontSize = 11.0,
                            TextColor = Color.Black,
                            Text = thumnail.Caption
                        };
                        // Turns on the custom font and applies the current language, so labels
                        // built after SupportLanguage was set still match it.
                        CustomFonts.SetOn(label, true);
                        CustomFonts.SetSupportLanguage(label, SupportLanguage);
                        stackLayout.Children.Add(label);
                    }

                    // Blocks are appended in sequence order, one below another within this stack.
                    Children.Add(stackLayout);
                }
            }
        }
    }
}
