// Part of the stand-in for the Unity engine: a download. file:// URLs are read from disk; http(s) goes out
// only to 127.0.0.1 or localhost (HttpClient); any other host answers an error at once, as a machine
// without network would.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
	public class WWW : CustomYieldInstruction, IDisposable
	{
		static readonly HttpClient s_Http = new HttpClient();

		Task<Result> m_Task;
		Result m_Result;
		AssetBundle m_Bundle;
		Texture2D m_Texture;

		sealed class Result
		{
			public byte[] bytes = new byte[0];
			public string error;
		}

		public WWW(string url) : this(url, null, null)
		{
		}

		public WWW(string url, WWWForm form) : this(url, form.data, form.headers)
		{
		}

		public WWW(string url, byte[] postData) : this(url, postData, null)
		{
		}

		public WWW(string url, byte[] postData, Dictionary<string, string> headers)
		{
			this.url = url;
			m_Task = Start(url, postData, headers);
		}

		static Task<Result> Start(string url, byte[] postData, Dictionary<string, string> headers)
		{
			Uri uri;
			if (!Uri.TryCreate(url, UriKind.Absolute, out uri))
				return Task.FromResult(new Result { error = "Invalid URL" });
			if (uri.Scheme == Uri.UriSchemeFile)
			{
				string path = uri.LocalPath;
				if (!File.Exists(path))
					return Task.FromResult(new Result { error = "Couldn't open file " + path });
				return Task.FromResult(new Result { bytes = File.ReadAllBytes(path) });
			}
			if (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps)
				return Task.FromResult(new Result { error = "Unsupported protocol" });
			if (!uri.IsLoopback)
				return Task.FromResult(new Result { error = "Cannot resolve destination host" });
			return Fetch(uri, postData, headers);
		}

		static async Task<Result> Fetch(Uri uri, byte[] postData, Dictionary<string, string> headers)
		{
			Result r = new Result();
			try
			{
				HttpRequestMessage req = new HttpRequestMessage(postData == null ? HttpMethod.Get : HttpMethod.Post, uri);
				if (postData != null)
					req.Content = new ByteArrayContent(postData);
				if (headers != null)
					foreach (KeyValuePair<string, string> h in headers)
						if (!req.Headers.TryAddWithoutValidation(h.Key, h.Value) && req.Content != null)
						{
							req.Content.Headers.Remove(h.Key);
							req.Content.Headers.TryAddWithoutValidation(h.Key, h.Value);
						}
				using (HttpResponseMessage resp = await s_Http.SendAsync(req).ConfigureAwait(false))
				{
					r.bytes = await resp.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
					if (!resp.IsSuccessStatusCode)
						r.error = (int)resp.StatusCode + " " + resp.ReasonPhrase;
				}
			}
			catch (Exception e)
			{
				r.error = e.InnerException != null ? e.InnerException.Message : e.Message;
			}
			return r;
		}

		Result Done
		{
			get
			{
				if (m_Result == null && m_Task != null && m_Task.IsCompleted)
					m_Result = m_Task.Result;
				return m_Result;
			}
		}

		public string url { get; private set; }

		public bool isDone
		{
			get { return Done != null; }
		}

		public override bool keepWaiting
		{
			get { return !isDone; }
		}

		/// <summary>
		/// Jumps straight from 0 to 1 when the result arrives, with nothing in between. Unity's WWW
		/// reports the fraction received while the download runs.
		/// </summary>
		public float progress
		{
			get { return isDone ? 1f : 0f; }
		}

		public float uploadProgress
		{
			get { return isDone ? 1f : 0f; }
		}

		public string error
		{
			get { return Done != null ? Done.error : null; }
		}

		public byte[] bytes
		{
			get { return Done != null ? Done.bytes : new byte[0]; }
		}

		public string text
		{
			// Always decodes as UTF-8. Unity's WWW uses the charset named in the response's
			// Content-Type when there is one.
			get { return Encoding.UTF8.GetString(bytes); }
		}

		string AssetName
		{
			get
			{
				string path = url;
				int q = path.IndexOf('?');
				if (q >= 0)
					path = path.Substring(0, q);
				return Path.GetFileNameWithoutExtension(path.Replace('\\', '/'));
			}
		}

		public AssetBundle assetBundle
		{
			get
			{
				if (m_Bundle == null && isDone && error == null)
					m_Bundle = new AssetBundle(bytes, AssetName);
				return m_Bundle;
			}
		}

		public Texture2D texture
		{
			// Decodes once and then returns the same cached texture on every call. Unity's WWW
			// makes a new Texture2D on each call. Bytes that don't decode give a blank 8x8 texture
			// here.
			get
			{
				if (m_Texture == null && isDone)
				{
					m_Texture = ImageCodec.Decode(bytes) ?? new Texture2D(8, 8);
					m_Texture.name = AssetName;
				}
				return m_Texture;
			}
		}

		// A silent clip named after the file.
		public AudioClip GetAudioClipCompressed(bool threeD, AudioType audioType)
		{
			AudioClip clip = new AudioClip();
			clip.name = AssetName;
			return clip;
		}

		public void Dispose()
		{
			m_Task = null;
			m_Result = m_Result ?? new Result { error = "disposed" };
		}
	}
}
