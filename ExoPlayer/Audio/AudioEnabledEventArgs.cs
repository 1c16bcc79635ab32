/*
 * Holds the DecoderCounters from an enabled callback as read-only P0 so an EventHandler can
 * receive it; a null is stored as given.
 */
using System;
using Android.Runtime;
namespace Com.Google.Android.Exoplayer2.Audio
{
	public class AudioEnabledEventArgs : System.EventArgs
	{
		Com.Google.Android.Exoplayer2.Decoder.DecoderCounters p0;
		public Com.Google.Android.Exoplayer2.Decoder.DecoderCounters P0 { get { return p0; } }

		public AudioEnabledEventArgs (Com.Google.Android.Exoplayer2.Decoder.DecoderCounters p0)
		{
			this.p0 = p0;
		}
	}
}
