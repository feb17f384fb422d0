// Replacement for the outside time site that the game asks for the network time: a small HTTP
// server on this machine (127.0.0.1) that answers the current time as two characters, then the
// milliseconds since 1970, the form the game parses.
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;

public static class TimeServer
{
	static string url;

	/// <summary>Starts the server once, on a free loopback port, and returns its address.</summary>
	public static string Start()
	{
		if (url != null) return url;
		var probe = new TcpListener(IPAddress.Loopback, 0);
		probe.Start();
		int port = ((IPEndPoint)probe.LocalEndpoint).Port;
		probe.Stop();
		var listener = new HttpListener();
		listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
		listener.Start();
		listener.BeginGetContext(Answer, listener);
		return url = "http://127.0.0.1:" + port;
	}

	static void Answer(IAsyncResult result)
	{
		var listener = (HttpListener)result.AsyncState;
		HttpListenerContext context = listener.EndGetContext(result);
		listener.BeginGetContext(Answer, listener);
		byte[] body = Encoding.ASCII.GetBytes("0=" + DateTimeOffset.UtcNow.ToUnixTimeMilliseconds());
		context.Response.ContentLength64 = body.Length;
		context.Response.OutputStream.Write(body, 0, body.Length);
		context.Response.Close();
	}
}
