/*
 * Carries the three values of a decoder-initialized callback, a string P0 and longs P1 and P2, as
 * read-only properties that only the constructor sets.
 */
using System;
using Android.Runtime;
namespace Com.Google.Android.Exoplayer2.Audio
{
	public class AudioDecoderInitializedEventArgs : System.EventArgs
	{
		string p0;
		public string P0 { get { return p0; } }

		long p1;
		public long P1 { get { return p1; } }

		long p2;
		public long P2 { get { return p2; } }

		public AudioDecoderInitializedEventArgs (string p0, long p1, long p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}
	}
}
