// Stand-in of the game's web server: plain HTTP on 127.0.0.1 (HttpListener). It routes by the paths the game posts to
// and reads the form fields it sends, all through the game's own string accessors (h.gi), and keeps what it is sent in
// memory: users and their session token, results and ghosts per board, bikes, offers, profile backups.
// A session the server refuses (unknown id, wrong key, token older than TokenLife) gets 401 and the auth-failure
// header the game reads; the game then logs in again.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using LitJson;

namespace GameServer
{
	public sealed partial class Server
	{
		readonly HttpListener listener = new HttpListener();
		readonly object gate = new object();
		readonly Dictionary<string, Func<Form, Reply>> routes;
		Thread loop;

		public int Port { get; private set; }
		// How long a session token stays good (env GAME_SERVER_TOKEN_SECONDS, default an hour).
		public TimeSpan TokenLife = TimeSpan.FromSeconds(Setting("GAME_SERVER_TOKEN_SECONDS", 3600));
		public Action<string> Log = s => Console.WriteLine(s);

		public Server(int port)
		{
			Port = port;
			routes = new Dictionary<string, Func<Form, Reply>> {
				{ "", Base },
				{ h.gi.퀉쿪(), Login },
				{ h.gi.퀉쿒(), UploadResult },
				{ h.gi.퀉퀟(), DownloadGhost },
				{ h.gi.퀳쿏(), DownloadChallenge },
				{ h.gi.쾺쿕(), Backup },
				{ h.gi.쾺쿳(), BikeReport },
				{ h.gi.쿌쿰(), UserData },
				{ h.gi.쿌퀚(), UserAction },
			};
		}

		public static int Setting(string name, int fallback)
		{
			int v;
			return int.TryParse(Environment.GetEnvironmentVariable(name), out v) ? v : fallback;
		}

		public Server Start()
		{
			listener.Prefixes.Add("http://127.0.0.1:" + Port + "/");
			listener.Start();
			loop = new Thread(Serve) { IsBackground = true, Name = "GameServer" };
			loop.Start();
			return this;
		}

		public void Stop()
		{
			if (!listener.IsListening) return;
			listener.Stop();
			listener.Close();
			loop.Join(2000);
		}

		// Makes every session token stale: the next request with it is refused.
		public void ExpireTokens()
		{
			lock (gate)
				foreach (User u in users.Values) u.Issued = DateTime.MinValue;
		}

		void Serve()
		{
			while (listener.IsListening) {
				HttpListenerContext c;
				try { c = listener.GetContext(); } catch { return; }
				Reply r;
				string path = Uri.UnescapeDataString(c.Request.Url.AbsolutePath).TrimStart('/');
				if (path.StartsWith(h.gi.쾺쿯(), StringComparison.Ordinal)) path = path.Substring(h.gi.쾺쿯().Length);
				try {
					Func<Form, Reply> route;
					Form f = Form.Read(c.Request);
					lock (gate) r = routes.TryGetValue(path, out route) ? route(f) : new Reply { Status = 404 };
				} catch (Exception e) {
					r = new Reply { Status = 500, Body = Encoding.UTF8.GetBytes(e.Message) };
				}
				Log("GameServer " + c.Request.HttpMethod + " /" + path + " -> " + r.Status + " (" + r.Body.Length + " bytes)");
				try {
					c.Response.StatusCode = r.Status;
					foreach (KeyValuePair<string, string> hd in r.Headers) c.Response.Headers[hd.Key] = hd.Value;
					c.Response.ContentType = r.Type;
					c.Response.ContentLength64 = r.Body.Length;
					c.Response.OutputStream.Write(r.Body, 0, r.Body.Length);
					c.Response.Close();
				} catch { }
			}
		}

		// The user whose id and key the form carries, while the token is fresh; else null.
		User Session(Form f)
		{
			User u;
			if (!users.TryGetValue(f.Int(h.gi.퀉쿼()), out u) || u.Token == null) return null;
			if (DateTime.UtcNow - u.Issued > TokenLife || f[h.gi.퀉퀊()] != u.Key) return null;
			return u;
		}

		static Reply Refused()
		{
			Reply r = new Reply { Status = 401 };
			r.Headers[h.gi.퀉쿬()] = h.gi.퀉쾹();
			return r;
		}

		static int Now() { return (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds(); }

		// {퀉쿏: inner} with the server time, as every reply the game parses has it.
		static Reply Json(JsonData inner)
		{
			inner[h.gi.퀉쿥()] = Now();
			JsonData root = new JsonData();
			root[h.gi.퀉쿏()] = inner;
			return new Reply { Body = Encoding.UTF8.GetBytes(root.ToJson()), Type = "application/json" };
		}
	}

	public sealed class Reply
	{
		public int Status = 200;
		public byte[] Body = new byte[0];
		public string Type = "text/plain";
		public Dictionary<string, string> Headers = new Dictionary<string, string>();
	}

	// The fields of a posted form: url-encoded or multipart (binary parts kept as bytes).
	public sealed class Form
	{
		public readonly Dictionary<string, string> Fields = new Dictionary<string, string>();
		public readonly Dictionary<string, byte[]> Files = new Dictionary<string, byte[]>();

		public string this[string name] { get { string v; return Fields.TryGetValue(name, out v) ? v : null; } }
		public bool Has(string name) { return Fields.ContainsKey(name); }
		public int Int(string name, int fallback = 0)
		{
			int v;
			return int.TryParse(this[name], out v) ? v : fallback;
		}
		public ulong ULong(string name)
		{
			ulong v;
			return ulong.TryParse(this[name], out v) ? v : 0;
		}
		public float Float(string name)
		{
			float v;
			return float.TryParse(this[name], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out v) ? v : 0f;
		}

		public static Form Read(HttpListenerRequest rq)
		{
			Form f = new Form();
			if (!rq.HasEntityBody) return f;
			MemoryStream m = new MemoryStream();
			rq.InputStream.CopyTo(m);
			byte[] body = m.ToArray();
			string type = rq.ContentType ?? "";
			int b = type.IndexOf("boundary=", StringComparison.OrdinalIgnoreCase);
			if (b < 0) {
				foreach (string pair in Encoding.UTF8.GetString(body).Split('&')) {
					int eq = pair.IndexOf('=');
					if (eq > 0) f.Fields[WebUtility.UrlDecode(pair.Substring(0, eq))] = WebUtility.UrlDecode(pair.Substring(eq + 1));
				}
				return f;
			}
			byte[] mark = Encoding.ASCII.GetBytes("--" + type.Substring(b + 9).Split(';')[0].Trim('"', ' '));
			int at = Find(body, mark, 0);
			while (at >= 0) {
				int start = at + mark.Length + 2, next = Find(body, mark, start);
				if (next < 0) break;
				int head = Find(body, Encoding.ASCII.GetBytes("\r\n\r\n"), start);
				string headers = Encoding.UTF8.GetString(body, start, head - start);
				int n = headers.IndexOf("name=\"", StringComparison.Ordinal) + 6;
				string name = headers.Substring(n, headers.IndexOf('"', n) - n);
				byte[] data = new byte[next - 2 - (head + 4)];
				Array.Copy(body, head + 4, data, 0, data.Length);
				if (headers.IndexOf("filename=", StringComparison.Ordinal) >= 0) f.Files[name] = data;
				else f.Fields[name] = Encoding.UTF8.GetString(data);
				at = next;
			}
			return f;
		}

		static int Find(byte[] hay, byte[] needle, int from)
		{
			for (int i = from; i <= hay.Length - needle.Length; i++) {
				int k = 0;
				while (k < needle.Length && hay[i + k] == needle[k]) k++;
				if (k == needle.Length) return i;
			}
			return -1;
		}
	}
}
