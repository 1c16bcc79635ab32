/*
 * Holds an int P0 and longs P1 and P2 from an underrun callback as read-only values fixed by the
 * constructor.
 */
using System;
using Android.Runtime;
namespace Com.Google.Android.Exoplayer2.Audio
{
	public class AudioTrackUnderrunEventArgs : System.EventArgs
	{
		int p0;
		public int P0 { get { return p0; } }

		long p1;
		public long P1 { get { return p1; } }

		long p2;
		public long P2 { get { return p2; } }

		public AudioTrackUnderrunEventArgs (int p0, long p1, long p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}
	}
}
