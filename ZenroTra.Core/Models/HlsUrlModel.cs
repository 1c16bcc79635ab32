/*
 * Maps a JSON object's "main" and "sub" members onto two string-to-string dictionaries.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace ZenroTra.Core.Models
{
	/// <summary>
	/// Hls url model.
	/// </summary>
	public class HlsUrlModel
	{
		[JsonProperty("main")]
		public Dictionary<string, string> Mains;

		[JsonProperty("sub")]
		public Dictionary<string, string> Subs;

	}
}
