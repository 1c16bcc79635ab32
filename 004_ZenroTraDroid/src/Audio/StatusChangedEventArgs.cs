namespace ZenroTra.Droid.Audio
{
    /// <summary>
    /// Signature for handlers of status-change events that carry StatusChangedEventArgs.
    /// </summary>
    public delegate void StatusChangedEventHandler(object sender, StatusChangedEventArgs e);
}
