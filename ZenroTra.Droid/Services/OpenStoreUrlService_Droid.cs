/*
 * Opens a URL in whatever app handles a view intent for it, started from the application context.
 */
using Android.App;
using Android.Content;
using Android.Net;
using ZenroTra.Core.Services;
using System;

namespace ZenroTra.Droid.Services
{
    public class OpenStoreUrlService_Droid : IOpenStoreUrlService
    {
        public void OpenStoreUrl(string url)
        {
            try
            {
                Android.Net.Uri uri = Android.Net.Uri.Parse(url);
                Intent intent = new Intent(Intent.ActionView, uri);
                // Starting an activity from the application context, rather than an Activity,
                // requires the new-task flag.
                intent.SetFlags(ActivityFlags.NewTask);
                Application.Context.StartActivity(intent);
            }
            catch (Exception)
            {

            }
        }
    }
}
