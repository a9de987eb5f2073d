// Stand-in of the engine's WWW and WWWForm over HttpClient. A URL that is not absolute is resolved against the
// server setting (env GAME_SERVER, default http://127.0.0.1:8642/); an absolute URL whose host is not loopback
// is sent to that server instead (same path and query), so no address named by the game's code is ever called.
// Requests run in the background; the frame loop waits for them at the start of the next frame (up to
// Host.WebTimeout seconds), so a request is done exactly one frame after it was made.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
	public sealed partial class WWWForm
	{
		readonly List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>();
		readonly List<Tuple<string, byte[], string, string>> files = new List<Tuple<string, byte[], string, string>>();
		readonly string boundary = "----standin" + Guid.NewGuid().ToString("N");

		public void AddField(string fieldName, string value) { fields.Add(new KeyValuePair<string, string>(fieldName, value ?? "")); }
		/// <summary>
		/// The encoding is ignored and the value is always sent as UTF-8, unlike Unity, which
		/// encodes it with the given encoding.
		/// </summary>
		public void AddField(string fieldName, string value, Encoding e) { AddField(fieldName, value); }
		public void AddField(string fieldName, int i) { AddField(fieldName, i.ToString(System.Globalization.CultureInfo.InvariantCulture)); }
		public void AddBinaryData(string fieldName, byte[] contents) { AddBinaryData(fieldName, contents, null, null); }
		public void AddBinaryData(string fieldName, byte[] contents, string fileName) { AddBinaryData(fieldName, contents, fileName, null); }
		public void AddBinaryData(string fieldName, byte[] contents, string fileName, string mimeType)
		{
			files.Add(Tuple.Create(fieldName, contents ?? new byte[0], fileName ?? fieldName + ".dat", mimeType ?? "application/octet-stream"));
		}

		public Dictionary<string, string> headers
		{
			get {
				return new Dictionary<string, string> { { "Content-Type", files.Count == 0 ? "application/x-www-form-urlencoded" : "multipart/form-data; boundary=\"" + boundary + "\"" } };
			}
		}
		public byte[] data
		{
			get {
				if (files.Count == 0)
					return Encoding.UTF8.GetBytes(string.Join("&", fields.Select(f => WWW.EscapeURL(f.Key) + "=" + WWW.EscapeURL(f.Value))));
				MemoryStream m = new MemoryStream();
				Action<string> w = s => { byte[] b = Encoding.UTF8.GetBytes(s); m.Write(b, 0, b.Length); };
				foreach (KeyValuePair<string, string> f in fields)
					w("--" + boundary + "\r\nContent-Type: text/plain; charset=\"utf-8\"\r\nContent-disposition: form-data; name=\"" + f.Key + "\"\r\n\r\n" + f.Value + "\r\n");
				foreach (Tuple<string, byte[], string, string> f in files) {
					w("--" + boundary + "\r\nContent-disposition: form-data; name=\"" + f.Item1 + "\"; filename=\"" + f.Item3 + "\"\r\nContent-Type: " + f.Item4 + "\r\n\r\n");
					m.Write(f.Item2, 0, f.Item2.Length);
					w("\r\n");
				}
				w("--" + boundary + "--\r\n");
				return m.ToArray();
			}
		}
	}

	public sealed partial class WWW : IDisposable
	{
		static readonly HttpClient client = new HttpClient();
		static readonly List<WWW> pending = new List<WWW>();
		Task<HttpResponseMessage> send;
		bool done;
		byte[] body = new byte[0];
		string err;
		Dictionary<string, string> headersIn = new Dictionary<string, string>();
		Texture2D tex;

		public WWW(string url) : this(url, null, null) { }
		public WWW(string url, WWWForm form) : this(url, form.data, form.headers) { }
		public WWW(string url, byte[] postData) : this(url, postData, null) { }
		public WWW(string url, byte[] postData, Dictionary<string, string> headers)
		{
			this.url = url;
			Uri target = Target(url);
			HttpRequestMessage req = new HttpRequestMessage(postData == null ? HttpMethod.Get : HttpMethod.Post, target);
			if (postData != null) req.Content = new ByteArrayContent(postData);
			if (headers != null)
				foreach (KeyValuePair<string, string> h in headers)
					if (!req.Headers.TryAddWithoutValidation(h.Key, h.Value) && req.Content != null) {
						req.Content.Headers.Remove(h.Key);
						req.Content.Headers.TryAddWithoutValidation(h.Key, h.Value);
					}
			Host.Log("WWW " + req.Method + " " + target + (postData == null ? "" : " (" + postData.Length + " bytes)"));
			send = client.SendAsync(req);
			pending.Add(this);
		}

		static Uri Target(string url)
		{
			string setting = Environment.GetEnvironmentVariable("GAME_SERVER");
			Uri server = new Uri(string.IsNullOrEmpty(setting) ? "http://127.0.0.1:8642/" : setting);
			Uri u;
			if (!Uri.TryCreate(url, UriKind.Absolute, out u) || (u.Scheme != "http" && u.Scheme != "https")) return new Uri(server, url ?? "");
			if (u.IsLoopback) return u;
			return new Uri(server, u.PathAndQuery);
		}

		// Completes the requests of the last frame (called by the frame loop).
		internal static void Poll()
		{
			foreach (WWW w in pending.ToArray()) w.Finish(TimeSpan.FromSeconds(Host.WebTimeout));
		}
		internal static void Reset() { pending.Clear(); }

		void Finish(TimeSpan wait)
		{
			if (done) return;
			try {
				if (!send.Wait(wait)) { err = "Request timeout"; }
				else {
					HttpResponseMessage r = send.Result;
					body = r.Content.ReadAsByteArrayAsync().Result;
					headersIn["STATUS"] = "HTTP/" + r.Version + " " + (int)r.StatusCode + " " + r.ReasonPhrase;
					foreach (KeyValuePair<string, IEnumerable<string>> h in r.Headers.Concat(r.Content.Headers))
						headersIn[h.Key] = string.Join(", ", h.Value);
					if (!r.IsSuccessStatusCode) err = (int)r.StatusCode + " " + r.ReasonPhrase;
				}
			} catch (Exception e) {
				Exception b = e.GetBaseException();
				err = b.Message;
			}
			done = true;
			pending.Remove(this);
			Host.Log("WWW " + (err ?? "200 OK") + " " + url + " (" + body.Length + " bytes)");
		}

		public string url { get; private set; }
		public bool isDone { get { return done; } }
		/// <summary>
		/// Only 0 before the request finishes and 1 after, with no in-between values as Unity
		/// reports during a transfer.
		/// </summary>
		public float progress { get { return done ? 1f : 0f; } }
		public float uploadProgress { get { return done ? 1f : 0f; } }
		public string error { get { return err; } }
		public byte[] bytes { get { return done ? body : new byte[0]; } }
		public string text { get { return done ? Encoding.UTF8.GetString(body) : ""; } }
		[Obsolete] public string data { get { return text; } }
		public Dictionary<string, string> responseHeaders { get { return headersIn; } }
		/// <summary>
		/// Always a blank 2x2 texture made once per request. The downloaded bytes are never decoded
		/// into it, as Unity would decode an image.
		/// </summary>
		public Texture2D texture { get { if (tex == null) tex = new Texture2D(2, 2); return tex; } }
		/// <summary>
		/// Only removes the request from the poll list. It is then never finished here and isDone
		/// stays false, while the HTTP send itself is not cancelled.
		/// </summary>
		public void Dispose() { pending.Remove(this); }

		public static string EscapeURL(string s) { return s == null ? null : WebUtility.UrlEncode(s); }
		public static string UnEscapeURL(string s) { return s == null ? null : WebUtility.UrlDecode(s); }
	}

	public static partial class Host
	{
		// The longest a frame waits for the requests made in the frame before (seconds).
		public static float WebTimeout = 10f;
	}
}
