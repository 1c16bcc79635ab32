// Stands in for Refractored.XamForms.PullToRefresh's Android half (PullToRefreshLayoutRenderer): Init is what the app
// calls at start so the plugin is kept in the build; the app shows no PullToRefreshLayout, so nothing else is here.
namespace Refractored.XamForms.PullToRefresh.Droid
{
    public class PullToRefreshLayoutRenderer
    {
        public static void Init()
        {
        }
    }
}
