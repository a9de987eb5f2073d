// Stand-in of the game's web server: what each route stores and answers, computed from what the game sent
// (field names, JSON keys and paths are the game's own accessors; see notes/SERVER.md for the contract).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using LitJson;

namespace GameServer
{
	public sealed class User
	{
		public int Id, Class = 1, Spent;
		public string Device, Name = "", Secret = "", Token, Key;
		public DateTime Issued;
		public readonly int[] Level = new int[4], Points = new int[4];
		public readonly Dictionary<string, int> Stats = new Dictionary<string, int>();
		public readonly SortedDictionary<int, Bike> Bikes = new SortedDictionary<int, Bike>();
		public byte[] Backup;
		public int Stat(string name) { int v; return Stats.TryGetValue(name, out v) ? v : 0; }
	}

	public sealed class Bike
	{
		public ulong Max, Current, Extra;
		public float Engine, Tyre;	// condition in percent, as the game reports it
		public int Spent;
	}

	public sealed class Result
	{
		public int Id, Score, Level, Rating;
		public User User;
		public string Track, Category, Class;
		public bool Challenge;
		public byte[] Ghost;
	}

	public sealed class Offer
	{
		public int Id, Price;
		public User Seller;
		public Bike Bike;
	}

	public sealed partial class Server
	{
		readonly Dictionary<int, User> users = new Dictionary<int, User>();
		readonly List<Result> results = new List<Result>();
		readonly List<Offer> offers = new List<Offer>();
		readonly 쿇.퀞 game = new 쿇.퀞();	// for the game's own token hash and bike rating
		int challenge;

		public IEnumerable<User> Users { get { lock (gate) return users.Values.ToList(); } }
		public IEnumerable<Result> Results { get { lock (gate) return results.ToList(); } }

		// The base address: answers the server's address to use from now on (퀞's al).
		Reply Base(Form f)
		{
			return new Reply { Body = Encoding.UTF8.GetBytes("http://127.0.0.1:" + Port + "/" + h.gi.쾺쿯()) };
		}

		// Login: by name and secret when a secret is sent (the user on a new device: it moves there), else by device
		// id; makes the user on first sight, issues a fresh token.
		Reply Login(Form f)
		{
			string device = f[h.gi.퀉쿦()] ?? "", name = f[h.gi.퀉퀝()] ?? "", secret = f[h.gi.퀉쿽()] ?? "";
			User u = secret.Length == 0 ? null : users.Values.FirstOrDefault(x => x.Name == name && x.Secret == secret);
			if (u != null) u.Device = device;
			else u = users.Values.FirstOrDefault(x => x.Device == device);
			if (u == null) {
				u = new User { Id = users.Count + 1, Device = device };
				users[u.Id] = u;
			}
			u.Name = name;
			u.Secret = secret;
			u.Token = Convert.ToHexString(RandomNumberGenerator.GetBytes(8));
			u.Key = game.퀉(u.Device + u.Token);
			u.Issued = DateTime.UtcNow;
			JsonData j = Session(u);
			j[h.gi.퀉쿼()] = u.Id;
			j[h.gi.퀉쿉()] = challenge;
			j[h.gi.퀦쿙()] = 0;
			return Json(j);
		}

		JsonData Session(User u)
		{
			JsonData j = new JsonData();
			j[h.gi.퀉퀜()] = h.gi.퀉퀞();
			j[h.gi.퀉쿙()] = u.Token;
			return j;
		}

		// The stats the game sends with user data and results: per class level and points, the rest as sent.
		void Keep(User u, Form f, bool level)
		{
			u.Class = Math.Max(1, Math.Min(3, f.Int(h.gi.퀃(), u.Class)));
			if (level && f.Has(h.gi.퀉퀱())) u.Level[u.Class] = f.Int(h.gi.퀉퀱());
			if (f.Has(h.gi.퀲())) u.Points[u.Class] = f.Int(h.gi.퀲());
			foreach (string k in new[] { h.gi.쿞(), h.gi.퀉쿧(), h.gi.퀉쿑(), h.gi.퀉쿠(), h.gi.퀉쿡(), h.gi.쿑(), h.gi.퀉쿯(), h.gi.쿠(), h.gi.퀉퀯(), h.gi.퀉쿃(), h.gi.퀉쿞(), h.gi.퀉쿎() })
				if (f.Has(k)) u.Stats[k] = f.Int(k);
		}

		Reply UserData(Form f)
		{
			User u = Session(f);
			if (u == null) return Refused();
			Keep(u, f, true);
			return Json(new JsonData());
		}

		// Each user's best result on a board (track, category, class), fastest first.
		List<Result> Board(string track, string category, string cls)
		{
			return results.Where(r => r.Track == track && r.Category == category && r.Class == cls)
				.GroupBy(r => r.User).Select(g => g.OrderBy(r => r.Score).First()).OrderBy(r => r.Score).ToList();
		}

		Reply UploadResult(Form f)
		{
			User u = Session(f);
			if (u == null) return Refused();
			bool challengeRun = f.Int(h.gi.퀉쿉()) == 1;
			Keep(u, f, !challengeRun);
			Result r = new Result {
				Id = results.Count + 1, User = u, Score = f.Int(h.gi.쿝()), Level = f.Int(h.gi.퀉퀱()), Rating = f.Int(h.gi.쿠()),
				Track = f[h.gi.쿽()], Category = f[h.gi.퀉퀍()], Class = f[h.gi.퀃()], Challenge = challengeRun,
			};
			f.Files.TryGetValue(h.gi.퀉쾻(), out r.Ghost);
			Result before = Board(r.Track, r.Category, r.Class).FirstOrDefault(x => x.User == u);
			results.Add(r);
			List<Result> board = Board(r.Track, r.Category, r.Class);
			int place = board.FindIndex(x => x.User == u);
			if (place == 0 && !challengeRun && r.Ghost != null) challenge = r.Id;
			List<Result> peers = board.Where(x => x.User.Level[u.Class] == u.Level[u.Class]).ToList();
			JsonData j = new JsonData();
			j[h.gi.퀉쿾()] = place + 1;
			j[h.gi.퀉퀓()] = before == null || r.Score < before.Score ? 0 : 1;
			j[h.gi.퀉쿕()] = place;
			j[h.gi.퀉퀒()] = Math.Max(0, peers.FindIndex(x => x.User == u));
			j[h.gi.퀉쿫()] = board.Count;
			int top = Math.Min(10, board.Count), near = Math.Min(10, peers.Count);
			j[h.gi.퀉퀥()] = top;
			for (int k = 0; k < top; k++) j[h.gi.퀲() + k] = board[k].Score;
			j[h.gi.퀉쿋()] = near;
			for (int k = 0; k < near; k++) {
				j[h.gi.퀝() + k] = peers[k].Score;
				j[h.gi.퀉퀱() + k] = peers[k].User.Name;
			}
			return Json(j);
		}

		// An opponent ghost: the slot-th best other user's ghost on the requested board; an empty body when there
		// is none (the game then takes a bundled bot).
		Reply DownloadGhost(Form f)
		{
			User u = Session(f);
			if (u == null) return Refused();
			List<Result> others = Board(f[h.gi.쿽()], f[h.gi.퀉퀍()], f[h.gi.퀃()]).Where(r => r.User != u && r.Ghost != null).ToList();
			int slot = f.Int(h.gi.퀉퀲(), 1) - 1;
			return slot >= 0 && slot < others.Count ? Bytes(others[slot].Ghost) : Bytes(new byte[0]);
		}

		// The challenge ghost: the result whose id the login answered (퀳쿘).
		Reply DownloadChallenge(Form f)
		{
			User u = Session(f);
			if (u == null) return Refused();
			Result r = results.FirstOrDefault(x => x.Id == f.Int(h.gi.퀳쿘()) && x.Ghost != null);
			return r == null ? new Reply { Status = 404 } : Bytes(r.Ghost);
		}

		static Reply Bytes(byte[] b) { return new Reply { Body = b, Type = "application/octet-stream" }; }

		// Profile backup: 쾺퀥 1 keeps the posted blob (퀞's 쿧(1)), 2 answers the profile as the server knows it (퀞's 퀳, ao).
		Reply Backup(Form f)
		{
			User u = Session(f);
			if (u == null) return Refused();
			int op = f.Int(h.gi.쾺퀥());
			if (op == 1) {
				f.Files.TryGetValue(h.gi.퀉쾻(), out u.Backup);
				return Json(new JsonData());
			}
			if (op != 2) return new Reply { Status = 400 };
			JsonData j = Session(u);
			string[] levels = { h.gi.퀉퀱(), h.gi.퀦쿬(), h.gi.퀦퀁() }, points = { h.gi.퀲(), h.gi.퀦쾹(), h.gi.퀦쿷() };
			for (int c = 0; c < 3; c++) {
				j[levels[c]] = u.Level[c + 1];
				j[points[c]] = u.Points[c + 1];
			}
			foreach (string k in new[] { h.gi.퀉쿠(), h.gi.퀉쿯(), h.gi.퀉쿃(), h.gi.퀉쿞() }) j[k] = u.Stat(k);
			foreach (string k in new[] { h.gi.퀦퀏(), h.gi.퀦쿛(), h.gi.퀦퀐(), h.gi.퀦퀎(), h.gi.퀦쿜(), h.gi.퀦쿩(), h.gi.퀦쿴(), h.gi.퀦쿗(), h.gi.퀦퀗(), h.gi.퀦쿸(), h.gi.퀦퀆(), h.gi.퀦퀣(), h.gi.퀦퀛(), h.gi.퀦쿈(), h.gi.퀦쿣(), h.gi.퀦퀂() })
				j[k] = 0;	// counters and flags no request carries
			j[h.gi.퀦퀤()] = u.Spent;
			j[h.gi.퀉쿡()] = u.Stat(h.gi.퀉쿡()).ToString();
			int count = u.Bikes.Count == 0 ? 0 : u.Bikes.Keys.Max() + 1;
			j[h.gi.쿑()] = count;
			for (int i = 0; i < count; i++) {
				Bike b;
				u.Bikes.TryGetValue(i, out b);
				b = b ?? new Bike { Engine = 100, Tyre = 100 };
				j[i.ToString()] = (long)b.Max;
				j[h.gi.퀰() + i] = (long)b.Current;
				j[h.gi.쿉() + i] = (long)b.Extra;
				j[h.gi.퀄쿋() + i] = Wear(b.Engine);
				j[h.gi.퀄쿷() + i] = Wear(b.Tyre);
			}
			return Json(j);
		}

		// The game restores wear as a byte percent; it reports condition (100 - wear) as a float.
		static int Wear(float condition) { return (int)Math.Round(Math.Max(0f, Math.Min(100f, 100f - condition))); }

		// A bike bought or upgraded: kept per slot with what was spent on it. The answer has the literal keys the
		// game reads (쿇 lists 4 - place of the bike among all bikes by amount spent, when in the top five, else -1).
		Reply BikeReport(Form f)
		{
			User u = Session(f);
			if (u == null) return Refused();
			int slot = f.Int(h.gi.쾺퀡()), amount = f.Int(h.gi.퀝());
			Bike b;
			if (!u.Bikes.TryGetValue(slot, out b)) u.Bikes[slot] = b = new Bike();
			b.Max = f.ULong(h.gi.쾺쿂());
			b.Current = f.ULong(h.gi.쾺퀅());
			b.Extra = f.ULong(h.gi.쾺퀵());
			b.Engine = f.Float(h.gi.쾺쿻());
			b.Tyre = f.Float(h.gi.쾺쿲());
			b.Spent += amount;
			u.Spent += amount;
			if (f.Has(h.gi.쿑())) u.Stats[h.gi.쿑()] = f.Int(h.gi.쿑());
			List<Bike> all = users.Values.SelectMany(x => x.Bikes.Values).OrderByDescending(x => x.Spent).ToList();
			int place = all.IndexOf(b);
			JsonData j = new JsonData();
			j[h.gi.퀉쿥()] = Now();
			JsonData root = new JsonData();
			root[h.gi.퀉쿏()] = j;
			root["쿌"] = 1;
			root["쿇"] = place < 5 ? (4 - place).ToString() : "-1";
			root["쿉"] = u.Id;
			root["쿚"] = u.Name;
			root["쿴"] = all.Count;
			root["경험치"] = amount / 10;
			return new Reply { Body = Encoding.UTF8.GetBytes(root.ToJson()), Type = "application/json" };
		}
	}
}
