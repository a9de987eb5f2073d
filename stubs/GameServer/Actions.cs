// Stand-in of the game's web server: the user actions (field 쿝) posted to 쿌퀚: boards 1-8 (menu's ay), the bike
// market 9-12 (menu's az) and the challenge's description 13 (menu's ba). Answers are computed from what was kept.
using System;
using System.Collections.Generic;
using System.Linq;
using LitJson;

namespace GameServer
{
	public sealed partial class Server
	{
		Reply UserAction(Form f)
		{
			User u = Session(f);
			if (u == null) return Refused();
			int action = f.Int(h.gi.쿝());
			if (action >= 1 && action <= 8) return Ranking(u, f, action);
			switch (action) {
				case 9: return Offers(u);
				case 10: return Quote(u, f);
				case 11: return Sell(u, f);
				case 12: return Buy(u, f);
				case 13: return ChallengeInfo();
			}
			return new Reply { Status = 400 };
		}

		// Boards: odd/even pairs by what they rank; 1, 2, 5 and 6 among the users of the level sent (퀉퀱),
		// 7 within the class sent (퀃), the rest among all. Highest first, ten rows at most.
		Reply Ranking(User u, Form f, int mode)
		{
			int cls = f.Has(h.gi.퀃()) ? f.Int(h.gi.퀃()) : u.Class;
			Func<User, int> value;
			if (mode == 3 || mode == 7) value = x => x.Points[Math.Max(1, Math.Min(3, cls))];
			else if (mode == 4 || mode == 8) value = x => x.Stat(h.gi.쿞());
			else if (mode == 1 || mode == 5) value = x => x.Stat(h.gi.퀉쿯());
			else value = x => x.Stat(h.gi.퀉쿃());
			IEnumerable<User> who = users.Values;
			if (mode == 1 || mode == 2 || mode == 5 || mode == 6) {
				int level = f.Int(h.gi.퀉퀱());
				who = who.Where(x => x == u || x.Level[cls] == level);
			}
			if (mode == 7) who = who.Where(x => x == u || x.Class == cls);
			List<User> rows = who.OrderByDescending(value).ThenBy(x => x.Id).Take(10).ToList();
			JsonData j = new JsonData();
			j[h.gi.쿝()] = mode;
			j[h.gi.퀉퀱()] = rows.Count;
			for (int i = 0; i < rows.Count; i++) {
				j[h.gi.퀝() + i] = value(rows[i]);
				j[h.gi.퀉퀱() + i] = rows[i].Name;
			}
			return Json(j);
		}

		int BikePrice(Bike b) { return 1000 + b.Spent / 2; }

		Reply Offers(User u)
		{
			List<Offer> list = offers.Where(o => o.Seller != u).Take(20).ToList();
			JsonData j = new JsonData();
			j[h.gi.쿝()] = 1;
			j[h.gi.퀉퀱()] = list.Count;
			for (int i = 0; i < list.Count; i++) {
				Bike b = list[i].Bike;
				j[h.gi.퀲() + i] = list[i].Price;
				j[h.gi.쿠() + i] = list[i].Id;
				j[h.gi.쿑() + i] = (int)(b.Current / 100000000UL % 10);	// the bike type digit of its code
				j[h.gi.퀑쾼() + i] = (int)(game.쿇(b.Current, (1f - b.Engine / 100f) * 200000000f, (1f - b.Tyre / 100f) * 20000000f) * 10f);
				j[h.gi.쾺쿻() + i] = Wear(b.Engine);
				j[h.gi.쾺쿲() + i] = Wear(b.Tyre);
			}
			return Json(j);
		}

		// What the server would pay for the bike in slot 쿑 (퀰 1 when it knows that bike, else 0).
		Reply Quote(User u, Form f)
		{
			int slot = f.Int(h.gi.쿑());
			Bike b;
			JsonData j = new JsonData();
			j[h.gi.쿝()] = 2;
			j[h.gi.쿑()] = slot;
			j[h.gi.퀰()] = u.Bikes.TryGetValue(slot, out b) ? 1 : 0;
			j[h.gi.퀲()] = b == null ? 0 : BikePrice(b);
			return Json(j);
		}

		// Sells the bike in slot 쿑: it leaves the user's bikes (later slots move down) and is offered to others.
		Reply Sell(User u, Form f)
		{
			int slot = f.Int(h.gi.쿑());
			Bike b;
			JsonData j = new JsonData();
			if (!u.Bikes.TryGetValue(slot, out b)) {
				j[h.gi.쿝()] = 4;
				return Json(j);
			}
			Offer o = new Offer { Id = offers.Count == 0 ? 1 : offers.Max(x => x.Id) + 1, Seller = u, Bike = b, Price = BikePrice(b) };
			offers.Add(o);
			List<Bike> rest = u.Bikes.Where(kv => kv.Key != slot).Select(kv => kv.Value).ToList();
			u.Bikes.Clear();
			for (int i = 0; i < rest.Count; i++) u.Bikes[i] = rest[i];
			u.Stats[h.gi.쿑()] = rest.Count;
			j[h.gi.쿝()] = 3;
			j[h.gi.쿑()] = slot;
			j[h.gi.퀲()] = o.Price;
			return Json(j);
		}

		// Buys offer 쿠: the bike joins the buyer's bikes in the next slot.
		Reply Buy(User u, Form f)
		{
			Offer o = offers.FirstOrDefault(x => x.Id == f.Int(h.gi.쿠()) && x.Seller != u);
			JsonData j = new JsonData();
			if (o == null) {
				j[h.gi.쿝()] = 5;
				return Json(j);
			}
			offers.Remove(o);
			int slot = u.Bikes.Count == 0 ? 0 : u.Bikes.Keys.Max() + 1;
			u.Bikes[slot] = o.Bike;
			u.Stats[h.gi.쿑()] = u.Bikes.Count;
			j[h.gi.쿝()] = 6;
			j[h.gi.쿑()] = slot;
			j[h.gi.퀲()] = o.Price;
			j[h.gi.쿽()] = (long)o.Bike.Max;
			j[h.gi.퀰()] = (long)o.Bike.Current;
			j[h.gi.쿉()] = (long)o.Bike.Extra;
			j[h.gi.쾺쿻()] = Wear(o.Bike.Engine);
			j[h.gi.쾺쿲()] = Wear(o.Bike.Tyre);
			return Json(j);
		}

		// The current challenge (the last result that took first place on its board): id, level, track, laps and
		// how many challenge runs were posted since. 404 while there is none.
		Reply ChallengeInfo()
		{
			Result r = results.FirstOrDefault(x => x.Id == challenge);
			if (r == null) return new Reply { Status = 404 };
			int category, laps;
			int.TryParse(r.Category, out category);
			laps = category >= 250 ? category - 250 : category;
			int track;
			int.TryParse(r.Track, out track);
			JsonData j = new JsonData();
			j[h.gi.퀳쿳()] = r.Id;
			j[h.gi.쿢()] = r.Level;
			j[h.gi.쿌퀁()] = track;
			j[h.gi.퀖쿉()] = Math.Max(1, laps);
			j[h.gi.쿌퀫()] = results.Count(x => x.Challenge && x.Id > r.Id);
			return Json(j);
		}
	}
}
