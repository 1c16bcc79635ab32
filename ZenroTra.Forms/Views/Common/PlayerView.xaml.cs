using Xamarin.Forms;

namespace ZenroTra.Forms.Views.Common
{
    /// <summary>
    /// Player bar; takes the hosting page's view model as its binding context.
    /// </summary>
    public partial class PlayerView : ContentView
    {
        public PlayerView()
        {
            InitializeComponent();
        }
    }
}
