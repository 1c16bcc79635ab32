using Android.Content;
using Android.OS;
using ZenroTra.Droid.Services;

namespace ZenroTra.Droid.Audio
{
    /// <summary>
    /// Passes the binding of MediaServise on to the audio service that asked for it.
    /// </summary>
    public class MediaServiceConnection : Java.Lang.Object, IServiceConnection
    {
        private readonly AudioService_Droid _instance;

        public MediaServiceConnection(AudioService_Droid instance)
        {
            _instance = instance;
        }

        public void OnServiceConnected(ComponentName name, IBinder service)
        {
            // Only the binder MediaServise returns carries a player.
            if (service is MediaServiceBinder binder)
            {
                _instance.OnServiceConnected(binder);
            }
        }

        public void OnServiceDisconnected(ComponentName name)
        {
            _instance.OnServiceDisconnected();
        }
    }
}
