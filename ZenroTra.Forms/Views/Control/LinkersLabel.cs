using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Input;
using Xamarin.Forms;

namespace ZenroTra.Forms.Views.Control
{
    /// <summary>
    /// Label whose text carries tappable links. LinkSource holds anchor matches (groups "href" and
    /// "text"), DirectLinkSource bare URL matches; the platform renderer colours them with LinkColor
    /// and a tap runs Command with the link's URL.
    /// </summary>
    public class LinkersLabel : Label
    {
        public static readonly BindableProperty LinkSourceProperty =
            BindableProperty.Create(nameof(LinkSource), typeof(IEnumerable<Match>), typeof(LinkersLabel), new Match[0]);

        public static readonly BindableProperty DirectLinkSourceProperty =
            BindableProperty.Create(nameof(DirectLinkSource), typeof(IEnumerable<Match>), typeof(LinkersLabel), new Match[0]);

        public static readonly BindableProperty LinkColorProperty =
            BindableProperty.Create(nameof(LinkColor), typeof(Color), typeof(LinkersLabel), Color.Blue);

        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(LinkersLabel));

        public IEnumerable<Match> LinkSource
        {
            get { return (IEnumerable<Match>)GetValue(LinkSourceProperty); }
            set { SetValue(LinkSourceProperty, value); }
        }

        public IEnumerable<Match> DirectLinkSource
        {
            get { return (IEnumerable<Match>)GetValue(DirectLinkSourceProperty); }
            set { SetValue(DirectLinkSourceProperty, value); }
        }

        public Color LinkColor
        {
            get { return (Color)GetValue(LinkColorProperty); }
            set { SetValue(LinkColorProperty, value); }
        }

        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }
    }
}
