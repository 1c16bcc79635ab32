/*
 * Wraps the Format from an input-format-changed callback in read-only P0 so it can travel through
 * an EventHandler.
 */
using System;
using Android.Runtime;
namespace Com.Google.Android.Exoplayer2.Audio
{
	public class AudioInputFormatChangedEventArgs : System.EventArgs
	{
		Com.Google.Android.Exoplayer2.Format p0;
		public Com.Google.Android.Exoplayer2.Format P0 { get { return p0; } }

		public AudioInputFormatChangedEventArgs (Com.Google.Android.Exoplayer2.Format p0)
		{
			this.p0 = p0;
		}
	}
}
