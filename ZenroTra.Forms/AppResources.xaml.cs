/*
 * Resource dictionary that loads its XAML-defined resources when constructed.
 */
using Xamarin.Forms;

namespace ZenroTra.Forms
{
    public partial class AppResources : ResourceDictionary
    {
        public AppResources()
        {
            InitializeComponent();
        }
    }
}
