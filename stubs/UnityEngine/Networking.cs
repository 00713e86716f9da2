// Stand-in for the Unity engine: WWW and UnityWebRequest over HttpClient (file:// and bare paths read the disk).
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine
{
	public enum AudioType { UNKNOWN = 0, MPEG = 13 }

	public partial class WWW : CustomYieldInstruction, IDisposable
	{
		readonly Task<Networking.WebFetch> m_Task;

		public WWW(string url)
		{
			this.url = url;
			m_Task = Networking.WebFetch.Start(url, 0);
		}

		public string url { get; private set; }
		public bool isDone { get { return m_Task.IsCompleted; } }
		public override bool keepWaiting { get { return !isDone; } }
		public string error { get { return isDone ? m_Task.Result.error : null; } }
		public byte[] bytes { get { return isDone && m_Task.Result.data != null ? m_Task.Result.data : new byte[0]; } }
		public string text { get { return Encoding.UTF8.GetString(bytes); } }

		public AudioClip GetAudioClipCompressed(bool threeD, AudioType audioType)
		{
			if (!isDone || error != null) return null;
			// Unlike Unity, which decodes the downloaded audio, this stub ignores the bytes,
			// threeD and audioType and gives a one-second mono 44100 Hz clip named after the url.
			return AudioClip.Create(Path.GetFileNameWithoutExtension(url), 44100, 1, 44100, false);
		}

		public static string EscapeURL(string s)
		{
			return WebUtility.UrlEncode(s);
		}

		public void Dispose() { }
	}
}

namespace UnityEngine.Networking
{
	// one GET: body, HTTP status (0 for a transport failure) and error text (null on success)
	internal sealed class WebFetch
	{
		/// <summary>
		/// The shared client keeps HttpClient's default timeout, so a request with timeout 0 still
		/// fails once that limit passes, unlike Unity, where 0 means no timeout.
		/// </summary>
		static readonly HttpClient s_Client = new HttpClient();

		public byte[] data;
		public long code;
		public string error;

		public static Task<WebFetch> Start(string url, int timeoutSeconds)
		{
			return Task.Run(() => Get(url, timeoutSeconds));
		}

		static async Task<WebFetch> Get(string url, int timeoutSeconds)
		{
			WebFetch r = new WebFetch();
			try
			{
				if (!url.StartsWith("http://", StringComparison.OrdinalIgnoreCase) && !url.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
				{
					string path = url.StartsWith("file://", StringComparison.OrdinalIgnoreCase) ? url.Substring(7) : url;
					if (!File.Exists(path))
					{
						r.error = "Couldn't open file " + path;
						return r;
					}
					r.data = File.ReadAllBytes(path);
					r.code = 200;
					return r;
				}
				using (CancellationTokenSource cts = new CancellationTokenSource())
				{
					if (timeoutSeconds > 0) cts.CancelAfter(TimeSpan.FromSeconds(timeoutSeconds));
					using (HttpResponseMessage resp = await s_Client.GetAsync(url, cts.Token))
					{
						r.code = (long)resp.StatusCode;
						r.data = await resp.Content.ReadAsByteArrayAsync(cts.Token);
						if (!resp.IsSuccessStatusCode) r.error = r.code + " " + resp.ReasonPhrase;
					}
				}
			}
			catch (Exception e)
			{
				r.data = null;
				r.code = 0;
				r.error = e is OperationCanceledException ? "Request timeout" : e.Message;
			}
			return r;
		}
	}

	public partial class DownloadHandler : IDisposable
	{
		internal byte[] m_Data;
		public byte[] data { get { return m_Data; } }
		public string text { get { return m_Data == null ? null : Encoding.UTF8.GetString(m_Data); } }
		public void Dispose() { }
	}

	public sealed partial class DownloadHandlerBuffer : DownloadHandler { }

	public partial class UnityWebRequestAsyncOperation : AsyncOperation
	{
		internal Task<WebFetch> m_Task;
		public UnityWebRequest webRequest { get; internal set; }
		protected internal override bool Poll() { return m_Task.IsCompleted; }
	}

	public partial class UnityWebRequest : IDisposable
	{
		Task<WebFetch> m_Task;

		public UnityWebRequest() { method = "GET"; }
		public UnityWebRequest(string url) : this() { this.url = url; }

		public string url { get; set; }
		public string method { get; set; }
		public int timeout { get; set; }
		public DownloadHandler downloadHandler { get; set; }
		public long responseCode { get; private set; }
		public string error { get; private set; }
		// transport failures only, as in the engine
		public bool isError { get; private set; }
		public bool isDone { get { return m_Task != null && m_Task.IsCompleted && m_Done; } }
		bool m_Done;

		public static UnityWebRequest Get(string url)
		{
			UnityWebRequest r = new UnityWebRequest(url);
			r.downloadHandler = new DownloadHandlerBuffer();
			return r;
		}

		public AsyncOperation Send()
		{
			// The fetch here is always a GET because method is never read, and each call starts a
			// new fetch, unlike Unity, which sends the set verb and rejects a second send.
			m_Task = WebFetch.Start(url, timeout);
			UnityWebRequestAsyncOperation op = new UnityWebRequestAsyncOperation();
			op.m_Task = m_Task;
			op.webRequest = this;
			op.completed += o => Complete();
			return op;
		}

		void Complete()
		{
			WebFetch r = m_Task.Result;
			responseCode = r.code;
			error = r.error;
			isError = r.code == 0;
			if (downloadHandler != null) downloadHandler.m_Data = r.data;
			m_Done = true;
		}

		public void Dispose() { }
	}
}
