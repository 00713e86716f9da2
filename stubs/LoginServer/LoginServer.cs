// Stand-in for the login web server: the URL list, server list, notice and report pages on 127.0.0.1.
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

/// <summary>
/// Answers LoginMgr's requests by the end of the path ("sign" is not checked): urls (the API and
/// CDN addresses), server/selectzone, server/mine, server/getzones (one server "local" on the
/// game server's port), server/notice, Login/userlogin and Open/addlog.
/// </summary>
public class LoginServer
{
	private static HttpListener listener;
	private static string apiUrl;
	private static string cdn;
	private static string zone;

	/// <summary>
	/// Listens on 127.0.0.1 (port 0: a free one) and returns the port. gamePort is the game
	/// server's port, cdnUrl the update CDN's address ("http://127.0.0.1:port/").
	/// </summary>
	public static int Start(int port = 0, int gamePort = 0, string cdnUrl = "")
	{
		if (port == 0)
		{
			TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
		}
		apiUrl = "http://127.0.0.1:" + port + "/";
		cdn = cdnUrl;
		zone = "{\"zname\":\"local\",\"zid\":\"1\",\"ip\":\"127.0.0.1\",\"port\":\"" + gamePort + "\",\"state\":\"1\","
			+ "\"open_time\":\"0\",\"maintain_starttime\":\"0\",\"maintain_endtime\":\"0\",\"isShield\":\"0\"}";
		listener = new HttpListener();
		listener.Prefixes.Add(apiUrl);
		listener.Start();
		Thread t = new Thread(serve);
		t.IsBackground = true;
		t.Start(listener);
		return port;
	}

	public static void Stop()
	{
		if (listener != null)
		{
			listener.Close();
			listener = null;
		}
	}

	static void serve(object arg)
	{
		HttpListener l = (HttpListener)arg;
		try
		{
			while (true)
			{
				HttpListenerContext ctx = l.GetContext();
				string text = reply(ctx.Request.Url.AbsolutePath);
				if (text == null)
				{
					ctx.Response.StatusCode = 404;
					text = string.Empty;
				}
				byte[] body = Encoding.UTF8.GetBytes(text);
				ctx.Response.ContentType = "application/json; charset=utf-8";
				ctx.Response.ContentLength64 = body.Length;
				ctx.Response.OutputStream.Write(body, 0, body.Length);
				ctx.Response.Close();
			}
		}
		catch (Exception)
		{
		}
	}

	static string reply(string path)
	{
		if (path.EndsWith("/urls"))
		{
			return "{\"data\":[{\"apiUrl\":\"" + apiUrl + "\",\"commurl\":\"\",\"isAuditing\":\"0\",\"cdnUrl\":\"" + cdn + "\"}],\"sign\":\"-\"}";
		}
		if (path.EndsWith("/server/selectzone"))
		{
			return "{\"stat\":\"0\",\"data\":{\"tj\":[" + zone + "],\"mine\":[" + zone + "],\"total\":\"1\"}}";
		}
		if (path.EndsWith("/server/mine"))
		{
			return "{\"data\":" + zone + "}";
		}
		if (path.EndsWith("/server/getzones"))
		{
			return "{\"zones\":[" + zone + "]}";
		}
		if (path.EndsWith("/server/notice"))
		{
			return "{\"stat\":\"0\",\"data\":{\"title\":\"notice\",\"content\":\"local server\"}}";
		}
		if (path.EndsWith("/Login/userlogin") || path.EndsWith("/Open/addlog"))
		{
			return "{}";
		}
		return null;
	}
}
