/*
 * Carries the single int of a session-id callback as read-only P0 for an EventHandler.
 */
using System;
using Android.Runtime;
namespace Com.Google.Android.Exoplayer2.Audio
{
	public class AudioSessionIdEventArgs : System.EventArgs
	{
		int p0;
		public int P0 { get { return p0; } }

		public AudioSessionIdEventArgs (int p0)
		{
			this.p0 = p0;
		}
	}
}
