using System;
using ZenroTra.Core.Services;

namespace ZenroTra.Droid.Audio
{
    /// <summary>
    /// Signature for handlers of status-change events that carry StatusChangedEventArgs.
    /// </summary>
    public delegate void StatusChangedEventHandler(object sender, StatusChangedEventArgs e);

    /// <summary>
    /// The player state MediaServise has just entered.
    /// </summary>
    public class StatusChangedEventArgs : EventArgs
    {
        public AudioState Status { get; private set; }

        public StatusChangedEventArgs(AudioState status)
        {
            Status = status;
        }
    }
}
