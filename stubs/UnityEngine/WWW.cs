// Stand-in for the engine: WWW and WWWForm, real HTTP requests through HttpClient.
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
	public sealed class WWW
	{
		static readonly HttpClient s_Client = new HttpClient();

		readonly string m_Url;
		volatile bool m_Done;
		byte[] m_Bytes = new byte[0];
		string m_Error;
		Texture2D m_Texture;

		public WWW(string url)
		{
			m_Url = url;
			Start(new HttpRequestMessage(HttpMethod.Get, url));
		}

		public WWW(string url, WWWForm form)
		{
			m_Url = url;
			HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Post, url);
			request.Content = new ByteArrayContent(form.data);
			request.Content.Headers.TryAddWithoutValidation("Content-Type", form.headers["Content-Type"]);
			Start(request);
		}

		public WWW(string url, byte[] postData) : this(url, postData, null) { }

		public WWW(string url, byte[] postData, Dictionary<string, string> headers)
		{
			m_Url = url;
			HttpRequestMessage request = new HttpRequestMessage(postData != null ? HttpMethod.Post : HttpMethod.Get, url);
			if (postData != null) request.Content = new ByteArrayContent(postData);
			if (headers != null)
			{
				foreach (KeyValuePair<string, string> h in headers)
				{
					if (!request.Headers.TryAddWithoutValidation(h.Key, h.Value) && request.Content != null)
					{
						request.Content.Headers.TryAddWithoutValidation(h.Key, h.Value);
					}
				}
			}
			Start(request);
		}

		void Start(HttpRequestMessage request)
		{
			Task.Run(() => Run(request));
		}

		async Task Run(HttpRequestMessage request)
		{
			try
			{
				using (HttpResponseMessage response = await s_Client.SendAsync(request).ConfigureAwait(false))
				{
					byte[] body = await response.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
					m_Bytes = body;
					if (!response.IsSuccessStatusCode) m_Error = (int)response.StatusCode + " " + response.ReasonPhrase;
				}
			}
			catch (Exception e)
			{
				m_Error = e is TaskCanceledException ? "Request timed out" : e.Message;
			}
			finally
			{
				request.Dispose();
				m_Done = true;
			}
		}

		public string url { get { return m_Url; } }
		public bool isDone { get { return m_Done; } }
		/// <summary>
		/// Unity reports partial download progress; here it jumps from 0 to 1 when the request
		/// ends.
		/// </summary>
		public float progress { get { return m_Done ? 1f : 0f; } }
		public string error { get { return m_Done ? m_Error : null; } }
		public byte[] bytes { get { return m_Done ? m_Bytes : new byte[0]; } }
		public string text { get { return m_Done ? Encoding.UTF8.GetString(m_Bytes) : ""; } }

		public Texture2D texture { get { return MakeTexture(); } }
		/// <summary>
		/// Unity returns a texture whose pixels cannot be read back; here it is the same readable
		/// texture as texture.
		/// </summary>
		public Texture2D textureNonReadable { get { return MakeTexture(); } }

		Texture2D MakeTexture()
		{
			if (!m_Done) return null;
			if (m_Texture == null)
			{
				m_Texture = new Texture2D(2, 2);
				m_Texture.LoadImage(m_Bytes);
			}
			return m_Texture;
		}


		/// <summary>
		/// Public in Unity, internal here.
		/// </summary>
		internal static string EscapeURL(string s) { return Uri.EscapeDataString(s ?? "").Replace("%20", "+"); }
	}

	public sealed class WWWForm
	{
		readonly List<KeyValuePair<string, string>> m_Fields = new List<KeyValuePair<string, string>>();

		public void AddField(string fieldName, string value) { m_Fields.Add(new KeyValuePair<string, string>(fieldName, value ?? "")); }
		public void AddField(string fieldName, int i) { AddField(fieldName, i.ToString(System.Globalization.CultureInfo.InvariantCulture)); }

		public Dictionary<string, string> headers
		{
			get
			{
				Dictionary<string, string> h = new Dictionary<string, string>();
				h["Content-Type"] = "application/x-www-form-urlencoded";
				return h;
			}
		}

		// The fields url-encoded, as the engine posts a form without binary parts.
		public byte[] data
		{
			get
			{
				StringBuilder sb = new StringBuilder();
				foreach (KeyValuePair<string, string> f in m_Fields)
				{
					if (sb.Length > 0) sb.Append('&');
					sb.Append(WWW.EscapeURL(f.Key)).Append('=').Append(WWW.EscapeURL(f.Value));
				}
				return Encoding.UTF8.GetBytes(sb.ToString());
			}
		}
	}
}
