// Stand-in for Unity's WWW (not Unity itself): the request goes to this machine, to WWW.server
// (the WWW_SERVER setting) or else to the time server of stubs/TimeServer.cs, never to the host
// named in the address; only the path and query of that address are kept.
using System;
using System.Net.Http;

namespace UnityEngine
{
	public class WWW
	{
		public static string server = Environment.GetEnvironmentVariable("WWW_SERVER");
		static readonly HttpClient client = new HttpClient();
		public string text { get; private set; }
		/// <summary>Why the request failed, or null; the text is then empty, as in Unity.</summary>
		public string error { get; private set; }
		public bool isDone { get { return true; } }

		public WWW(string url)
		{
			var uri = new Uri(url);
			string local = (server ?? TimeServer.Start()).TrimEnd('/') + uri.PathAndQuery;
			try { text = client.GetStringAsync(local).GetAwaiter().GetResult(); }
			catch (HttpRequestException e) { text = ""; error = e.Message; }
		}
	}
}
