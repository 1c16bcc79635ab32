using Android.OS;

namespace ZenroTra.Droid.Audio
{
    /// <summary>
    /// Handed out by MediaServise.OnBind; gives a bound client the service itself.
    /// </summary>
    public class MediaServiceBinder : Binder
    {
        private readonly MediaServise _service;

        public MediaServiceBinder(MediaServise service)
        {
            _service = service;
        }

        public MediaServise GetMediaPlayerService()
        {
            return _service;
        }
    }
}
