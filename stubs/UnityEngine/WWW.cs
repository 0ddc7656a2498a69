// Stands in for the Unity engine's WWW: reads file:// paths at once and http(s)://127.0.0.1 (or localhost)
// addresses with HttpClient over frames; any other address ends with an error.
using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
	public class WWW : YieldInstruction
	{
		static readonly HttpClient s_http = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };
		readonly Task<byte[]> _task;
		Texture2D _texture;

		public string url { get; private set; }
		public WWW(string url) : this(url, null) { }
		/// <summary>
		/// Only http(s) to a loopback host is fetched here and any other host fails at once, unlike
		/// Unity's WWW, which requests any address.
		/// </summary>
		public WWW(string url, byte[] postData)
		{
			this.url = url;
			Uri uri;
			// The package's own assets (Android's jar:file://<dataPath>!/assets/...) are the StreamingAssets folder.
			int assets = url.StartsWith("jar:file://") ? url.IndexOf("!/assets/") : -1;
			if (assets >= 0) url = new Uri(Path.Combine(Application.streamingAssetsPath, url.Substring(assets + 9))).AbsoluteUri;
			if (!Uri.TryCreate(url, UriKind.Absolute, out uri)) _task = Task.FromException<byte[]>(new Exception("Malformed URL"));
			else if (uri.IsFile) _task = Task.FromResult(File.Exists(uri.LocalPath) ? File.ReadAllBytes(uri.LocalPath) : null);
			else if ((uri.Scheme == "http" || uri.Scheme == "https") && uri.IsLoopback)
				_task = postData == null ? s_http.GetByteArrayAsync(uri)
					: s_http.PostAsync(uri, new ByteArrayContent(postData)).ContinueWith(t => t.Result.EnsureSuccessStatusCode().Content.ReadAsByteArrayAsync().Result);
			else _task = Task.FromException<byte[]>(new Exception("Cannot connect to destination host"));
		}

		public bool isDone { get { return _task.IsCompleted; } }
		public float progress { get { return isDone ? 1f : 0f; } }
		internal override bool keepWaiting { get { return !isDone; } }

		public string error
		{
			get
			{
				try { _task.Wait(); }
				catch (AggregateException ex) { return ex.GetBaseException().Message; }
				return _task.Result == null ? "Couldn't open file " + url : null;
			}
		}
		public byte[] bytes { get { return error == null ? _task.Result : new byte[0]; } }
		public string text { get { return System.Text.Encoding.UTF8.GetString(bytes); } }
		public Texture2D texture
		{
			get
			{
				if (_texture == null) { _texture = new Texture2D(2, 2); _texture.LoadImage(bytes); }
				return _texture;
			}
		}
	}
}
