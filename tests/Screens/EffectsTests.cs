/*
 * Checks, on the Android TextViews behind Forms labels, how the language-aware font effect sets
 * gravity, text direction and typeface, and that the player title stays on one ellipsized line.
 * Both tests start on the program list through LaunchToPrograms. The second test adds its own
 * label to the front page and drives the effect by setting the label's attached language directly
 * on the UI thread through device.Invoke. Row waits until a label with the given text exists and
 * has a renderer, so that TextViewOf can cast that renderer's control.
 */
using System.Collections.Generic;
using System.Linq;
using Android.Graphics;
using Android.Views;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;
using ZenroTra.Core.Models;
using ZenroTra.Core.Resources;
using ZenroTra.Core.ViewModels.Program;
using ZenroTra.Forms.Effects;
using ZenroTra.Forms.Views.Common;
using ZenroTra.Forms.Views.Program;

namespace ZenroTra.Screens.Tests
{
    /// <summary>
    /// CustomFontsEffect and SingleLineEffect on the labels that carry them.
    /// </summary>
    public class EffectsTests : ScreensApp
    {
        static Label Row(string title)
        {
            // The renderer is waited for as well as the label, because TextViewOf reads the
            // renderer's Control and would get no renderer before the label is drawn.
            Assert.True(Screen.WaitFor(() => Screen.Find<Label>(title) is Label row && Screen.RendererOf(row) != null));
            return Screen.Find<Label>(title);
        }

        [Fact]
        public void ProgramRowsAreLaidOutForTheirLanguageAndThePlayerTitleKeepsToOneLine()
        {
            var device = LaunchToPrograms();
            var english = TextViewOf(Row("Music Journey"));
            Assert.Equal(GravityFlags.Left, english.Gravity);
            Assert.Equal(TextDirection.Ltr, english.TextDirection);
            // A details page's further pictures: a caption built after the language is set takes it too.
            var music = ((MainListViewModel)Screen.Front.BindingContext).ProgramList[0];
            // The layout is built on the UI thread from the first program's language and
            // thumbnails, and must hold exactly one label, or Single throws.
            var caption = device.Invoke(() => new ThumnailsLayout { SupportLanguage = music.SupportLanguage, Thumbnails = music.Thumbnails }
                .Descendants().OfType<Label>().Single());
            Assert.Equal(("Guests", "en"), (caption.Text, CustomFonts.GetSupportLanguage(caption)?.LangKey));
            // Only the bold label inside the player view is taken, so a second bold label there
            // would make Single fail.
            var playerTitle = TextViewOf(Screen.Elements.OfType<PlayerView>().Single()
                .Descendants().OfType<Label>().Single(label => label.FontAttributes == FontAttributes.Bold));
            Assert.Equal(1, playerTitle.Lines);
            Assert.Equal("END", playerTitle.Ellipsize.ToString());

            ChangeLanguageInSettings("ar");
            Screen.WaitForPage<MainListPage>();

            var arabic = TextViewOf(Row("رحلة موسيقية"));
            Assert.Equal("Dubai-Regular.ttf", arabic.Typeface.Family);
            Assert.Equal(GravityFlags.Right, arabic.Gravity);
            Assert.Equal(TextDirection.AnyRtl, arabic.TextDirection);
        }

        [Fact]
        public void CustomFontsFollowsOnlyTheLabelsLanguage()
        {
            var device = LaunchToPrograms();
            var label = new Label { Text = "Label" };
            CustomFonts.SetOn(label, true);
            device.Invoke(() => ((StackLayout)((ContentPage)Screen.Front).Content).Children.Add(label));
            Assert.True(Screen.WaitFor(() => Screen.RendererOf(label) != null));
            var text = TextViewOf(label);
            void SetLanguage(string key) => device.Invoke(() =>
                CustomFonts.SetSupportLanguage(label, new SupportLanguage(new KeyValuePair<string, string>(key, key))));

            // No language yet: left to right, the default face, the size in dip (2.75 px each here).
            Assert.Equal(GravityFlags.Left, text.Gravity);
            Assert.Same(Typeface.Default, text.Typeface);
            // 14 dip × 2.75 px = 38.5 px.
            Assert.Equal(14 * 2.75f, text.TextSize);

            // Urdu is right-to-left with no font of its own.
            SetLanguage("ur");
            Assert.Equal(GravityFlags.Right, text.Gravity);
            Assert.Equal(TextDirection.AnyRtl, text.TextDirection);

            // Bold alone is not taken until the language changes.
            device.Invoke(() => label.FontAttributes = FontAttributes.Bold);
            Assert.Same(Typeface.Default, text.Typeface);
            SetLanguage("en");
            Assert.Same(Typeface.DefaultBold, text.Typeface);
            Assert.Equal(TextDirection.Ltr, text.TextDirection);

            // Burmese takes Padauk, left to right.
            SetLanguage("my");
            // The family names the font file loaded for Burmese; it is the bold one because the
            // label kept the Bold attribute set earlier.
            Assert.Equal("Padauk-Bold.ttf", text.Typeface.Family);
            Assert.Equal(GravityFlags.Left, text.Gravity);
        }
    }
}
