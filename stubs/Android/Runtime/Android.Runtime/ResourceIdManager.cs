// Stand-in for Xamarin.Android's Android.Runtime.ResourceIdManager. A library's Resource class asks it
// to copy the application's resource ids into its own; on this host every assembly keeps the ids it
// was built with, so there is nothing to copy.
namespace Android.Runtime {

	public static class ResourceIdManager {

		public static void UpdateIdValues ()
		{
		}
	}
}
