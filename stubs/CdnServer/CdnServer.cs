// Stand-in for the update CDN: a static file server on 127.0.0.1 (query strings ignored, 404 for missing files).
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

public class CdnServer
{
	private static HttpListener listener;
	private static string root;

	/// <summary>
	/// Serves the files under dir on 127.0.0.1 (port 0: a free one) and returns the port.
	/// </summary>
	public static int Start(string dir, int port = 0)
	{
		if (port == 0)
		{
			TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
		}
		root = Path.GetFullPath(dir);
		listener = new HttpListener();
		listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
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
		string dir = root;
		while (true)
		{
			HttpListenerContext ctx;
			try
			{
				ctx = l.GetContext();
			}
			catch (Exception)
			{
				return;
			}
			ThreadPool.QueueUserWorkItem(_ => reply(ctx, dir));
		}
	}

	static void reply(HttpListenerContext ctx, string dir)
	{
		try
		{
			string rel = Uri.UnescapeDataString(ctx.Request.Url.AbsolutePath).TrimStart('/');
			string file = Path.GetFullPath(Path.Combine(dir, rel));
			if (file.StartsWith(dir + Path.DirectorySeparatorChar) && File.Exists(file))
			{
				byte[] data = File.ReadAllBytes(file);
				ctx.Response.ContentLength64 = data.Length;
				ctx.Response.OutputStream.Write(data, 0, data.Length);
			}
			else
			{
				ctx.Response.StatusCode = 404;
			}
			ctx.Response.Close();
		}
		catch (Exception)
		{
			ctx.Response.Abort();
		}
	}
}
