/*
 * Spends the balance bec on per-slot levels and options, tallies event counters, and serializes
 * the whole profile into one byte buffer that 쿇(bool) reads back in the same order. After a
 * change, the mutators call 쿧(0), so the new state is written to disk at once. The slot arrays
 * beq, bes, ber and bet share one slot index and are sized by bat. 퀠 and the loader rebuild all
 * four together. 쿧 and 쿇(bool) must change in lockstep: each buffer field written by one is read
 * at the same offset and width by the other. 퀳 and 쿧(1) exchange the encoded profile with the
 * address built from bhu through coroutines.
 */
using UnityEngine;
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using LitJson;
using 쿇;
namespace 쿇
{
	public partial class 퀞:MonoBehaviour
	{
		/// <summary>
		/// Price that 쾻 charges to zero bet[slot].퀦. It is the level bes[slot].퀄 times a rate
		/// picked by the slot's kind bes[slot].쿇. For example, kind 3 at level 2 costs 2 × 4000 =
		/// 8000. An unlisted kind, or level 0, costs 0.
		/// </summary>
		public int 퀧(byte slot) {
			switch (bes[slot].쿇) {
				case 2:
					return bes[slot].퀄 * 1000;
				case 1:
					return bes[slot].퀄 * 2000;
				case 3:
					return bes[slot].퀄 * 4000;
				case 4:
					return bes[slot].퀄 * 5300;
				case 5:
					return bes[slot].퀄 * 6900;
				case 6:
					return bes[slot].퀄 * 9400;
				default:
					return 0;
			}
		}
		/// <summary>
		/// Raises bes[slot].퀄 by one, up to 9, for the price 쿀(slot). It mirrors the new level into
		/// beq[slot].퀄 and zeroes bet[slot].퀦. Nothing changes when bec is short or the level is
		/// already 9.
		/// </summary>
		public void 퀋(byte slot) {
			if (bec >= 쿀(slot) && bes[slot].퀄 < 9) {
				bec -= 쿀(slot);
				int cost = 쿀(slot);
				bet[slot].퀦 = 0;
				bes[slot].퀄++;
				beq[slot].퀄 = bes[slot].퀄;
				// The paid amount goes to 쿇(slot, cost) and to 퀘 before 쿧(0) saves. The other
				// purchases below repeat this order.
				쿇(slot, cost);
				global::쿇.퀘.쿇(h.gi.쾺쿥() + bes[slot].쿇);
				global::쿇.퀘.퀉(h.gi.쾺쿚(), cost);
				쿧((byte)0);
			}
		}
		/// <summary>
		/// Pays 퀧(slot) to zero bet[slot].퀦 without touching any level. At level 0 the price is 0,
		/// so the reset is free and bec is unchanged.
		/// </summary>
		public void 쾻(byte slot) {
			if (bec >= 퀧(slot)) {
				bec -= 퀧(slot);
				// cost is read after bec was lowered, yet it still equals the debit, because 퀧
				// depends only on bes[slot].
				int cost = 퀧(slot);
				bet[slot].퀦 = 0;
				쿇(slot, cost);
				global::쿇.퀘.쿇(h.gi.쾺쿥() + bes[slot].쿇);
				global::쿇.퀘.퀉(h.gi.쾺쿚(), cost);
				쿧((byte)0);
			}
		}
		/// <summary>
		/// Sets the chosen value beq[slot].퀉 to any level up to the owned bes[slot].퀉. Only the
		/// first such change, tracked by aws[0], costs 100 of bec, which is added to bee. Later
		/// changes are free. A first change with bec below 100 returns with nothing set, and a
		/// level above the owned one is ignored.
		/// </summary>
		public void 퀘(byte slot, byte level) {
			if (level <= bes[slot].퀉) {
				if (aws[0] == 0) {
					if (bec < 100) { return; }
					bec -= 100;
					beq[slot].퀉 = level;
					bee += 100;
					쿇(slot, 100);
					global::쿇.퀘.쿇(h.gi.쾺쿐());
					쿧((byte)0);
					aws[0] = 1;
				} else {
					beq[slot].퀉 = level;
					쿧((byte)0);
				}
			}
		}
		/// <summary>
		/// Price of the next 퀉 level: (current 퀉 + 1) times a rate by kind. Kind 1 at 퀉 = 2 gives 3
		/// × 6000 = 18000. 퀊 uses the same rates without the +1.
		/// </summary>
		public int 쿼(byte slot) {
			switch (bes[slot].쿇) {
				case 2:
					return (bes[slot].퀉 + 1) * 3000;
				case 1:
					return (bes[slot].퀉 + 1) * 6000;
				case 3:
					return (bes[slot].퀉 + 1) * 12000;
				case 4:
					return (bes[slot].퀉 + 1) * 18000;
				case 5:
					return (bes[slot].퀉 + 1) * 22000;
				case 6:
					return (bes[slot].퀉 + 1) * 44000;
				default:
					return 0;
			}
		}
		/// <summary>
		/// Price that 퀱 charges to zero bet[slot].쾺: the current 퀉 times the kind's rate, so level
		/// 0 is free. Kind 6 at 퀉 = 4 costs 4 × 44000 = 176000.
		/// </summary>
		public int 퀊(byte slot) {
			switch (bes[slot].쿇) {
				case 2:
					return bes[slot].퀉 * 3000;
				case 1:
					return bes[slot].퀉 * 6000;
				case 3:
					return bes[slot].퀉 * 12000;
				case 4:
					return bes[slot].퀉 * 18000;
				case 5:
					return bes[slot].퀉 * 22000;
				case 6:
					return bes[slot].퀉 * 44000;
				default:
					return 0;
			}
		}
		/// <summary>
		/// Buys the next 퀉 level for 쿼(slot) while it is below 9. It mirrors the level into
		/// beq[slot].퀉 and zeroes bet[slot].쾺.
		/// </summary>
		public void 쿉(byte slot) {
			if (bec >= 쿼(slot) && bes[slot].퀉 < 9) {
				bec -= 쿼(slot);
				// cost is taken after the debit but before 퀉 is incremented, so 쿼 still returns
				// the price that was just paid.
				int cost = 쿼(slot);
				bes[slot].퀉++;
				beq[slot].퀉 = bes[slot].퀉;
				bet[slot].쾺 = 0;
				쿇(slot, cost);
				global::쿇.퀘.쿇(h.gi.쾺쿾() + bes[slot].쿇);
				global::쿇.퀘.퀉(h.gi.쾺쿚(), cost);
				쿧((byte)0);
			}
		}
		/// <summary>
		/// Same steps as 쾻, applied to bet[slot].쾺 and priced by 퀊.
		/// </summary>
		public void 퀱(byte slot) {
			if (bec >= 퀊(slot)) {
				bec -= 퀊(slot);
				int cost = 퀊(slot);
				bet[slot].쾺 = 0;
				쿇(slot, cost);
				global::쿇.퀘.쿇(h.gi.쾺쿾() + bes[slot].쿇);
				global::쿇.퀘.퀉(h.gi.쾺쿚(), cost);
				쿧((byte)0);
			}
		}
		/// <summary>
		/// This and the next seven methods each set one ber[slot] field to level (0 to 8) once
		/// bes[slot].퀦 is above 0. Each field has its own awt entry: the first change of that field
		/// takes 100 from bec, adds 100 to bee and is reported, and later changes only set the
		/// value and save. The mapping is awt[0] 퀉, [1] 쾺, [2] 퀖, [3] 퀠, [4] 퀄, [5] 퀦, [6] 퀑, [7]
		/// 퀳, [8] 쿌.
		/// </summary>
		public void 쿿(byte slot, byte level) {
			if (level < 9 && bes[slot].퀦 > 0) {
				if (awt[0] == 0) {
					bec -= 100;
					ber[slot].퀉 = level;
					bee += 100;
					쿇(slot, 100);
					global::쿇.퀘.쿇(h.gi.쾺쿐());
					쿧((byte)0);
					awt[0] = 1;
				} else {
					ber[slot].퀉 = level;
					쿧((byte)0);
				}
			}
		}
		public void 쿝(byte slot, byte level) {
			if (level < 9 && bes[slot].퀦 > 0) {
				if (awt[1] == 0) {
					bec -= 100;
					ber[slot].쾺 = level;
					bee += 100;
					쿇(slot, 100);
					global::쿇.퀘.쿇(h.gi.쾺쿐());
					쿧((byte)0);
					awt[1] = 1;
				} else {
					ber[slot].쾺 = level;
					쿧((byte)0);
				}
			}
		}
		public void 쿍(byte slot, byte level) {
			if (level < 9 && bes[slot].퀦 > 0) {
				if (awt[2] == 0) {
					bec -= 100;
					ber[slot].퀖 = level;
					bee += 100;
					쿇(slot, 100);
					global::쿇.퀘.쿇(h.gi.쾺쿐());
					쿧((byte)0);
					awt[2] = 1;
				} else {
					ber[slot].퀖 = level;
					쿧((byte)0);
				}
			}
		}
		public void 쿟(byte slot, byte level) {
			if (level < 9 && bes[slot].퀦 > 0) {
				if (awt[3] == 0) {
					bec -= 100;
					ber[slot].퀠 = level;
					bee += 100;
					쿇(slot, 100);
					global::쿇.퀘.쿇(h.gi.쾺쿐());
					쿧((byte)0);
					awt[3] = 1;
				} else {
					ber[slot].퀠 = level;
					쿧((byte)0);
				}
			}
		}
		public void 퀈(byte slot, byte level) {
			if (level < 9 && bes[slot].퀦 > 0) {
				if (awt[4] == 0) {
					bec -= 100;
					ber[slot].퀄 = level;
					bee += 100;
					쿇(slot, 100);
					global::쿇.퀘.쿇(h.gi.쾺쿐());
					쿧((byte)0);
					awt[4] = 1;
				} else {
					ber[slot].퀄 = level;
					쿧((byte)0);
				}
			}
		}
		public void 쿆(byte slot, byte level) {
			if (level < 9 && bes[slot].퀦 > 0) {
				if (awt[5] == 0) {
					bec -= 100;
					ber[slot].퀦 = level;
					bee += 100;
					쿇(slot, 100);
					global::쿇.퀘.쿇(h.gi.쾺쿐());
					쿧((byte)0);
					awt[5] = 1;
				} else {
					ber[slot].퀦 = level;
					쿧((byte)0);
				}
			}
		}
		public void 퀮(byte slot, byte level) {
			if (level < 9 && bes[slot].퀦 > 0) {
				if (awt[6] == 0) {
					bec -= 100;
					ber[slot].퀑 = level;
					bee += 100;
					쿇(slot, 100);
					global::쿇.퀘.쿇(h.gi.쾺쿐());
					쿧((byte)0);
					awt[6] = 1;
				} else {
					ber[slot].퀑 = level;
					쿧((byte)0);
				}
			}
		}
		public void 쾷(byte slot, byte level) {
			if (level < 9 && bes[slot].퀦 > 0) {
				if (awt[7] == 0) {
					bec -= 100;
					ber[slot].퀳 = level;
					bee += 100;
					쿇(slot, 100);
					global::쿇.퀘.쿇(h.gi.쾺쿐());
					쿧((byte)0);
					awt[7] = 1;
				} else {
					ber[slot].퀳 = level;
					쿧((byte)0);
				}
			}
		}
		/// <summary>
		/// Unlike its siblings, this one is enabled by bes[slot].퀄 rather than bes[slot].퀦.
		/// </summary>
		public void 퀪(byte slot, byte level) {
			if (level < 9 && bes[slot].퀄 > 0) {
				if (awt[8] == 0) {
					bec -= 100;
					ber[slot].쿌 = level;
					bee += 100;
					쿇(slot, 100);
					global::쿇.퀘.쿇(h.gi.쾺쿐());
					쿧((byte)0);
					awt[8] = 1;
				} else {
					ber[slot].쿌 = level;
					쿧((byte)0);
				}
			}
		}
		/// <summary>
		/// Resets the profile to one slot of kind 2: fresh length-1 arrays replace beq, bes, ber
		/// and bet, so any earlier slots are dropped. The arrays are installed before 쿡(0) and
		/// before the 쿇(0, 0) call, which records slot 0 at price 0 when 쿦() returns 1. 쿧(0) then
		/// saves the reset state.
		/// </summary>
		public void 퀠() {
			bat = 1;
			쿚[] firstSlots = new 쿚[bat];
			쿚[] secondSlots = new 쿚[bat];
			퀴[] optionSlots = new 퀴[bat];
			쿊[] timerSlots = new 쿊[bat];
			beq = firstSlots;
			beq[bat - 1].쿇 = 2;
			beq[bat - 1].쿌 = 0;
			bes = secondSlots;
			bes[bat - 1].쿇 = 2;
			bes[bat - 1].쿌 = 0;
			ber = optionSlots;
			bet = timerSlots;
			쿡(0);
			if (쿦() == 1) {
				쿇((byte) (bat - 1), 0);
			}
			쿧((byte)0);
		}
		/// <summary>
		/// Checks price against bec and casts it to int for the debit. After the five-argument 쿇
		/// call, the amount is recorded against slot bat - 1, read at that moment, and reported to
		/// 퀘 together with kind before saving.
		/// </summary>
		public void 쿇(byte kind, uint price, ulong first, ulong second) {
			if (bec >= price) {
				bec -= (int) price;
				쿇(first, first, second, (-1), false);
				if (bat == 1) {
					쿡(0);
				}
				쿇((byte) (bat - 1), (int) price);
				global::쿇.퀘.쿇(h.gi.쾺퀡() + kind);
				쿧((byte)0);
			}
		}
		/// <summary>
		/// Tallies one event into counters that 쿧 saves. When bdh == 2 it bumps bca plus one of
		/// bcn, bco or bcp, chosen by bdg being 1, 2 or anything else; otherwise it bumps only bbz.
		/// Then shotType 1, 2 (only when bbp &gt; 1) or 3 bumps bcb, bcc or bcd, plus a sub-counter
		/// chosen by bdg the same way. For example, bdh = 2, bdg = 2, shotType = 3 increments bca,
		/// bco, bcd and bcj.
		/// </summary>
		public void 쿇(int shotType) {
			if (bdh == 2) {
				bca++;
				if (bdg == 1) {
					bcn++;
				} else if (bdg == 2) {
					bco++;
				} else {
					bcp++;
				}
			} else {
				bbz++;
			}
			if (shotType == 1) {
				bcb++;
				if (bdg == 1) {
					bce++;
				} else if (bdg == 2) {
					bch++;
				} else {
					bck++;
				}
			} else if (shotType == 2 && bbp > 1) {
				bcc++;
				if (bdg == 1) {
					bcf++;
				} else if (bdg == 2) {
					bci++;
				} else {
					bcl++;
				}
			} else if (shotType == 3) {
				bcd++;
				if (bdg == 1) {
					bcg++;
				} else if (bdg == 2) {
					bcj++;
				} else {
					bcm++;
				}
			}
			쿧((byte)0);
		}
		/// <summary>
		/// Writes the profile fields, in a fixed order, into bep through the 쿇(buffer, value, pos)
		/// writers, which return the next offset. The loader reads ints back at 4 bytes and bools
		/// at 1 byte. The used prefix is copied and passed through 퀃.쿇. Mode 0 writes it to the
		/// file at bif + h.gi.쾺퀓(), mode 1 uploads it, and other modes send nothing. PlayerPrefs
		/// values are set in every mode.
		/// </summary>
		public void 쿧(byte mode = 0) {
			String path = bif + h.gi.쾺퀓();
			if (bep.Length < 1024 * 14) { bep = new byte[1024 * 14]; }	// 퀄(string) leaves a shared replay's data in the save buffer
			int pos = 0;
			// The leading byte is not read back, because the loader starts at offset 1.
			bep[pos++] = 57;
			bep[pos++] = (byte) bdm;
			bep[pos++] = (byte) bdn;
			bep[pos++] = (byte) bdo;
			bep[pos++] = (byte) bdw;
			bep[pos++] = (byte) bdx;
			bep[pos++] = (byte) bdy;
			pos = 쿇(bep, bdp, pos);
			pos = 쿇(bep, bdr, pos);
			pos = 쿇(bep, bds, pos);
			pos = 쿇(bep, bdz, pos);
			pos = 쿇(bep, bea, pos);
			pos = 쿇(bep, beb, pos);
			pos = 쿇(bep, bef, pos);
			pos = 쿇(bep, beg, pos);
			pos = 쿇(bep, beh, pos);
			// Only the bar entry at the current index awi is saved, and the loader restores that
			// same entry.
			bep[pos++] = bar[awi];
			bep[pos++] = bas;
			bep[pos++] = bcw ? (byte) 1 : (byte) 0;
			bep[pos++] = bdg;
			bep[pos++] = bbx;
			pos = 쿇(bep, bec, pos);
			pos = 쿇(bep, bee, pos);
			// syncStart and syncEnd bracket bek, bel and bem. bel and bem are read back by a
			// reader that returns its own end offset, so the span's width is measured here rather
			// than fixed.
			int syncStart = pos;
			pos = 쿇(bep, bek, pos);
			pos = 쿇(bep, bel, pos);
			pos = 쿇(bep, bem, pos);
			int syncEnd = pos;
			pos = 쿇(bep, this.bbz, pos);
			pos = 쿇(bep, this.bca, pos);
			pos = 쿇(bep, this.bcn, pos);
			pos = 쿇(bep, this.bco, pos);
			pos = 쿇(bep, this.bcp, pos);
			pos = 쿇(bep, this.bcb, pos);
			pos = 쿇(bep, this.bcc, pos);
			pos = 쿇(bep, this.bcd, pos);
			pos = 쿇(bep, this.bce, pos);
			pos = 쿇(bep, this.bcf, pos);
			pos = 쿇(bep, this.bcg, pos);
			pos = 쿇(bep, this.bch, pos);
			pos = 쿇(bep, this.bci, pos);
			pos = 쿇(bep, this.bcj, pos);
			pos = 쿇(bep, this.bck, pos);
			pos = 쿇(bep, this.bcl, pos);
			pos = 쿇(bep, this.bcm, pos);
			pos = 쿇(bep, this.bfz, pos);
			pos = 쿇(bep, this.bgb, pos);
			pos = 쿇(bep, this.bgc, pos);
			pos = 쿇(bep, this.bgd, pos);
			pos = 쿇(bep, this.bge, pos);
			pos = 쿇(bep, this.bgf, pos);
			pos = 쿇(bep, this.bgg, pos);
			pos = 쿇(bep, this.bgh, pos);
			pos = 쿇(bep, this.bgi, pos);
			pos = 쿇(bep, this.bgj, pos);
			pos = 쿇(bep, this.bgk, pos);
			pos = 쿇(bep, this.bdt, pos);
			pos = 쿇(bep, this.bdu, pos);
			pos = 쿇(bep, this.bdv, pos);
			// Adds the whole seconds since bcr to bcq and moves bcr to now, so repeated saves do
			// not count the same interval twice. With bcr = 100 at time 130.7, bcq grows by 30 and
			// bcr becomes 130.
			this.bcq += (int) UnityEngine.Time.realtimeSinceStartup - this.bcr;
			this.bcr = (int) UnityEngine.Time.realtimeSinceStartup;
			pos = 쿇(bep, this.axn, pos);
			pos = 쿇(bep, this.bcq, pos);
			pos = 쿇(bep, this.bct, pos);
			pos = 쿇(bep, this.bcu, pos);
			pos = 쿇(bep, this.axu, pos);
			bep[pos++] = axx;
			pos = 쿇(bep, axw, pos);
			pos = 쿇(bep, bbr, pos);
			bep[pos++] = bbs;
			bep[pos++] = bat;
			// Ten bytes per slot for beq, then ten for bes. ber's ten fields follow in their own
			// order, which 쿇(bool) matches.
			for (int i = 0; i < bat; i += 1) {
				bep[pos++] = beq[i].쿇;
				bep[pos++] = beq[i].퀉;
				bep[pos++] = beq[i].퀄;
				bep[pos++] = beq[i].쾺;
				bep[pos++] = beq[i].퀦;
				bep[pos++] = beq[i].퀠;
				bep[pos++] = beq[i].퀳;
				bep[pos++] = beq[i].퀖;
				bep[pos++] = beq[i].퀑;
				bep[pos++] = beq[i].쿌;
			}
			for (int i = 0; i < bat; i += 1) {
				bep[pos++] = bes[i].쿇;
				bep[pos++] = bes[i].퀉;
				bep[pos++] = bes[i].퀄;
				bep[pos++] = bes[i].쾺;
				bep[pos++] = bes[i].퀦;
				bep[pos++] = bes[i].퀠;
				bep[pos++] = bes[i].퀳;
				bep[pos++] = bes[i].퀖;
				bep[pos++] = bes[i].퀑;
				bep[pos++] = bes[i].쿌;
			}
			for (int i = 0; i < this.bat; i += 1) {
				this.bep[pos++] = this.ber[i].퀉;
				this.bep[pos++] = this.ber[i].퀄;
				this.bep[pos++] = this.ber[i].쾺;
				this.bep[pos++] = this.ber[i].퀦;
				this.bep[pos++] = this.ber[i].퀖;
				this.bep[pos++] = this.ber[i].퀑;
				this.bep[pos++] = this.ber[i].쿇;
				this.bep[pos++] = this.ber[i].퀠;
				this.bep[pos++] = this.ber[i].퀳;
				this.bep[pos++] = this.ber[i].쿌;
			}
			// Eight 4-byte values per slot, so the loader steps 32 bytes per slot.
			for (int i = 0; i < this.bat; i += 1) {
				pos = 쿇(this.bep, bet[i].쿇, pos);
				pos = 쿇(this.bep, bet[i].app, pos);
				pos = 쿇(this.bep, bet[i].퀉, pos);
				pos = 쿇(this.bep, bet[i].퀄, pos);
				pos = 쿇(this.bep, bet[i].쾺, pos);
				pos = 쿇(this.bep, bet[i].퀦, pos);
				pos = 쿇(this.bep, bet[i].apq, pos);
				pos = 쿇(this.bep, bet[i].apr, pos);
			}
			// One count byte, then five bytes per entry: a 4-byte key and the value cut to one
			// byte. Because of the byte casts, only counts up to 255 round-trip, and values keep
			// just their low 8 bits.
			byte entryCount = (byte) this.bfq.Count;
			this.bep[pos++] = entryCount;
			foreach (DictionaryEntry entry in this.bfq) {
				pos = 쿇(this.bep, (int)entry.Key, pos);
				byte value = (byte) (int) entry.Value;
				this.bep[pos] = value;
				pos++;
			}
			// A 4-byte count, then ten bytes per beu entry, laid out as int, byte, int, byte.
			pos = 쿇(this.bep, bev, pos);
			for (int i = 0; i < (int) (bev); i += 1) {
				pos = 쿇(this.bep, beu[i].쿇, pos);
				this.bep[pos++] = beu[i].aqy;
				pos = 쿇(this.bep, beu[i].aqx, pos);
				this.bep[pos++] = beu[i].퀉;
			}
			pos = 쿇(this.bep, awy, pos);
			// Each flags word packs nine bools into bits 0 to 8 through 쿇(word, bit, value), and
			// the fifth word holds just two. The loader unpacks them with 쿇(flags, bit).
			int flags1 = 0;
			flags1 = 쿇(flags1, (byte) 0, ayr);
			flags1 = 쿇(flags1, (byte) 1, ays);
			flags1 = 쿇(flags1, (byte) 2, ayt);
			flags1 = 쿇(flags1, (byte) 3, ayu);
			flags1 = 쿇(flags1, (byte) 4, ayv);
			flags1 = 쿇(flags1, (byte) 5, ayw);
			flags1 = 쿇(flags1, (byte) 6, ayx);
			flags1 = 쿇(flags1, (byte) 7, ayy);
			flags1 = 쿇(flags1, (byte) 8, ayz);
			pos = 쿇(this.bep, flags1, pos);
			int flags2 = 0;
			flags2 = 쿇(flags2, (byte) 0, aza);
			flags2 = 쿇(flags2, (byte) 1, azb);
			flags2 = 쿇(flags2, (byte) 2, azc);
			flags2 = 쿇(flags2, (byte) 3, azd);
			flags2 = 쿇(flags2, (byte) 4, aze);
			flags2 = 쿇(flags2, (byte) 5, azf);
			flags2 = 쿇(flags2, (byte) 6, azg);
			flags2 = 쿇(flags2, (byte) 7, azh);
			flags2 = 쿇(flags2, (byte) 8, azi);
			pos = 쿇(this.bep, flags2, pos);
			int flags3 = 0;
			flags3 = 쿇(flags3, (byte) 0, azj);
			flags3 = 쿇(flags3, (byte) 1, azk);
			flags3 = 쿇(flags3, (byte) 2, azl);
			flags3 = 쿇(flags3, (byte) 3, azm);
			flags3 = 쿇(flags3, (byte) 4, azn);
			flags3 = 쿇(flags3, (byte) 5, azo);
			flags3 = 쿇(flags3, (byte) 6, azp);
			flags3 = 쿇(flags3, (byte) 7, azq);
			flags3 = 쿇(flags3, (byte) 8, azr);
			pos = 쿇(this.bep, flags3, pos);
			int flags4 = 0;
			flags4 = 쿇(flags4, (byte) 0, azs);
			flags4 = 쿇(flags4, (byte) 1, azt);
			flags4 = 쿇(flags4, (byte) 2, azu);
			flags4 = 쿇(flags4, (byte) 3, azv);
			flags4 = 쿇(flags4, (byte) 4, azw);
			flags4 = 쿇(flags4, (byte) 5, azx);
			flags4 = 쿇(flags4, (byte) 6, azy);
			flags4 = 쿇(flags4, (byte) 7, azz);
			flags4 = 쿇(flags4, (byte) 8, baa);
			pos = 쿇(this.bep, flags4, pos);
			int flags5 = 0;
			flags5 = 쿇(flags5, (byte) 0, bab);
			flags5 = 쿇(flags5, (byte) 1, bac);
			pos = 쿇(this.bep, flags5, pos);
			pos = 쿇(this.bep, bad, pos);
			pos = 쿇(this.bep, bae, pos);
			this.bep[pos++] = (byte)this.bej;
			pos = 쿇(this.bep, bcz, pos);
			// Four tables of 3 × 1024 bytes, 12288 bytes together, stored row by row. They fill
			// most of the 14 KiB buffer.
			for (int row = 0; row < 3; row += 1) {
				for (int col = 0; col < 1024; col += 1) {
					this.bep[pos++] = bfl[row, col];
				}
			}
			for (int row = 0; row < 3; row += 1) {
				for (int col = 0; col < 1024; col += 1) {
					this.bep[pos++] = bfm[row, col];
				}
			}
			for (int row = 0; row < 3; row += 1) {
				for (int col = 0; col < 1024; col += 1) {
					this.bep[pos++] = bfn[row, col];
				}
			}
			for (int row = 0; row < 3; row += 1) {
				for (int col = 0; col < 1024; col += 1) {
					this.bep[pos++] = bfo[row, col];
				}
			}
			pos = 쿇(this.bep, this.bay, pos);
			pos = 쿇(this.bep, this.baz, pos);
			pos = 쿇(this.bep, this.bbg, pos);
			pos = 쿇(this.bep, this.bbh, pos);
			// bba and bbb share one byte. The pairs (1, 1) and (6, 1) are stored as 11 and 12. Any
			// other bba is capped at 6, in memory as well, and stored alone: (9, 0) saves 6.
			if (bba == 1 && bbb == 1) {
				bep[pos++] = 11;
			} else if (bba == 6 && bbb == 1) {
				bep[pos++] = 12;
			} else {
				if (bba > 6) {
					bba = 6;
				}
				bep[pos++] = bba;
			}
			pos = 쿇(bep, bdk, pos);
			pos = 쿇(bep, bdl, pos);
			this.bep[pos++] = bdi;
			this.bep[pos++] = bdj;
			this.bep[pos++] = ayq[0];
			this.bep[pos++] = ayq[1];
			this.bep[pos++] = ayq[2];
			this.bep[pos++] = ayq[3];
			this.bep[pos++] = ayq[4];
			this.bep[pos++] = ayq[5];
			this.bep[pos++] = bgn;
			this.bep[pos++] = bgo;
			this.bep[pos++] = bgp;
			this.bep[pos++] = bgq;
			this.bep[pos++] = bgr;
			this.bep[pos++] = bgs;
			this.bep[pos++] = bgt;
			this.bep[pos++] = bgu;
			this.bep[pos++] = bgv;
			this.bep[pos++] = bgw;
			this.bep[pos++] = bgx;
			this.bep[pos++] = bgy;
			this.bep[pos++] = bgz;
			this.bep[pos++] = bha;
			this.bep[pos++] = bhb;
			this.bep[pos++] = bhc;
			this.bep[pos++] = bhd;
			this.bep[pos++] = bhe;
			this.bep[pos++] = bhf;
			this.bep[pos++] = bhg;
			this.bep[pos++] = bhh;
			pos = 쿇(bep, bho, pos);
			pos = 쿇(bep, bhm, pos);
			// bhm is cleared only after its value was written, so the saved byte keeps the earlier
			// value while memory holds false whenever bho is false.
			if (!bho) {
				bhm = false;
			}
			this.bep[pos++] = (byte)this.bhp;
			// Sixteen bhq/bhr pairs, interleaved one byte each.
			for (int i = 0; i < 16; i += 1) {
				this.bep[pos++] = bhq[i];
				this.bep[pos++] = bhr[i];
			}
			pos = 쿇(this.bep, bhi, pos);
			pos = 쿇(this.bep, bei, pos);
			// Only the written prefix is kept, so the encoded size follows the content rather than
			// the 14 KiB buffer.
			byte[] data = new byte[pos];
			System.Array.Copy(bep, data, pos);
			// The copy is altered, not bep. The span's first byte becomes its length and the rest
			// become zeros, which lets the loader skip the span with pos += d[pos]. The length is
			// cast to a byte, so the span must stay under 256 bytes for that skip to land on
			// syncEnd.
			if (mode != 0) {
				data[syncStart] = (byte) (syncEnd - syncStart);
				for (int i = syncStart + 1; i < syncEnd; i += 1) {
					data[i] = 0;
				}
			}
			byte[] encoded = global::쿇.퀃.쿇(data);
			// FileMode.Create replaces any earlier file with the new encoding.
			if (mode == 0) {
				FileStream stream = new FileStream(path, FileMode.Create);
				stream.Write(encoded, 0, encoded.Length);
				stream.Close();
			} else if (mode == 1) {
				// axb is set before the request starts. The post carries the encoded profile, the
				// values from 쿪() and 쿓(), and the number 1; 퀳 posts 2 to the same address with no
				// profile attached.
				axb = true;
				WWWForm form = new WWWForm();
				form.AddBinaryData(h.gi.퀉쾻(), encoded);
				form.AddField(h.gi.퀉쿼(), this.쿪());
				form.AddField(h.gi.퀉퀊(), this.쿓());
				form.AddField(h.gi.쾺퀥(), 1);
				WWW request = new WWW(bhu + h.gi.쾺쿕(), form);
				StartCoroutine(WaitForUpload(request));
			}
			// These settings live in PlayerPrefs rather than the buffer, so 쿇(bool) does not
			// restore them. Bools are stored as 1 or 0.
			PlayerPrefs.SetFloat(h.gi.쾺퀒(), ayl);
			PlayerPrefs.SetFloat(h.gi.쾺쿫(), ayk);
			PlayerPrefs.SetFloat(h.gi.쾺쿋(), ayj);
			PlayerPrefs.SetInt(h.gi.쾺쿹(), aym);
			PlayerPrefs.SetInt(h.gi.쾺쿰(), bbc);
			PlayerPrefs.SetInt(h.gi.쾺퀚(), awo);
			PlayerPrefs.SetInt(h.gi.쾺퀜(), awq);
			PlayerPrefs.SetInt(h.gi.쾺퀞(), awp);
			if (awm) {
				PlayerPrefs.SetInt(h.gi.쾺쿙(), 1);
			} else {
				PlayerPrefs.SetInt(h.gi.쾺쿙(), 0);
			}
			if (awn) {
				PlayerPrefs.SetInt(h.gi.쾺쿬(), 1);
			} else {
				PlayerPrefs.SetInt(h.gi.쾺쿬(), 0);
			}
			if (bbd) {
				PlayerPrefs.SetInt(h.gi.쾺퀁(), 1);
			} else {
				PlayerPrefs.SetInt(h.gi.쾺퀁(), 0);
			}
			if (bbe) {
				PlayerPrefs.SetInt(h.gi.쾺쾹(), 1);
			} else {
				PlayerPrefs.SetInt(h.gi.쾺쾹(), 0);
			}
			PlayerPrefs.SetInt(h.gi.쾺쿷(), awz);
			PlayerPrefs.SetInt(h.gi.쾺퀏(), axa);
		}
		// Loads the profile that 쿧 saved (false), or the copy downloaded from the server (true), whose span of
		// credentials 쿧(1) blanked: then the credentials in memory stay.
		public void 쿇(bool downloaded) {
			// The file is decoded with 퀃.퀉 and then read field by field at the offsets 쿧 wrote.
			byte[] d = global::쿇.퀃.퀉(File.ReadAllBytes(bif + (downloaded ? h.gi.쾺쿛() : h.gi.쾺퀓())));
			int pos = 1;
			bdm = d[pos++];
			bdn = d[pos++];
			bdo = d[pos++];
			bdw = d[pos++];
			bdx = d[pos++];
			bdy = d[pos++];
			// The nine ints are read in the order 쿧 wrote bdp through beh.
			int[] ints = new int[9];
			for (int i = 0; i < 9; i++, pos += 4) {
				ints[i] = 퀉(d, pos);
			}
			bdp = ints[0]; bdr = ints[1]; bds = ints[2]; bdz = ints[3]; bea = ints[4]; beb = ints[5]; bef = ints[6]; beg = ints[7]; beh = ints[8];
			bar[awi] = d[pos++];
			bas = d[pos++];
			bcw = d[pos++] == 1;
			bdg = d[pos++];
			bbx = d[pos++];
			bec = 퀉(d, pos); pos += 4;
			bee = 퀉(d, pos); pos += 4;
			// For a downloaded copy, the span byte holds the span's own length, so adding it moves
			// pos straight to the 36-int block.
			if (downloaded) {
				pos += d[pos];
			} else {
				bek = 퀉(d, pos); pos += 4;
				bel = 쿇(d, pos, out pos);
				bem = 쿇(d, pos, out pos);
			}
			// start marks the 36-int block. bgj is read again from its own offset, start + 104,
			// with 쾺 rather than taken from ints[26].
			int start = pos;
			ints = new int[36];
			for (int i = 0; i < 36; i++, pos += 4) {
				ints[i] = 퀉(d, pos);
			}
			bbz = ints[0]; bca = ints[1]; bcn = ints[2]; bco = ints[3]; bcp = ints[4]; bcb = ints[5]; bcc = ints[6]; bcd = ints[7];
			bce = ints[8]; bcf = ints[9]; bcg = ints[10]; bch = ints[11]; bci = ints[12]; bcj = ints[13]; bck = ints[14]; bcl = ints[15];
			bcm = ints[16]; bfz = ints[17]; bgb = ints[18]; bgc = ints[19]; bgd = ints[20]; bge = ints[21]; bgf = ints[22]; bgg = ints[23];
			bgh = ints[24]; bgi = ints[25]; bgj = 쾺(d, start + 26 * 4); bgk = ints[27]; bdt = ints[28]; bdu = ints[29]; bdv = ints[30];
			axn = ints[31]; bcq = ints[32]; bct = ints[33]; bcu = ints[34]; axu = ints[35];
			axx = d[pos++];
			axw = 퀉(d, pos); pos += 4;
			bbr = 퀉(d, pos); pos += 4;
			bbs = d[pos++];
			// bat sets the length of all four slot arrays, so the previous arrays are replaced,
			// not reused.
			bat = d[pos++];
			beq = new 쿚[bat];
			bes = new 쿚[bat];
			ber = new 퀴[bat];
			bet = new 쿊[bat];
			for (int i = 0; i < bat; i++) {
				beq[i].쿇 = d[pos++]; beq[i].퀉 = d[pos++]; beq[i].퀄 = d[pos++]; beq[i].쾺 = d[pos++]; beq[i].퀦 = d[pos++];
				beq[i].퀠 = d[pos++]; beq[i].퀳 = d[pos++]; beq[i].퀖 = d[pos++]; beq[i].퀑 = d[pos++]; beq[i].쿌 = d[pos++];
			}
			for (int i = 0; i < bat; i++) {
				bes[i].쿇 = d[pos++]; bes[i].퀉 = d[pos++]; bes[i].퀄 = d[pos++]; bes[i].쾺 = d[pos++]; bes[i].퀦 = d[pos++];
				bes[i].퀠 = d[pos++]; bes[i].퀳 = d[pos++]; bes[i].퀖 = d[pos++]; bes[i].퀑 = d[pos++]; bes[i].쿌 = d[pos++];
			}
			for (int i = 0; i < bat; i++) {
				ber[i].퀉 = d[pos++]; ber[i].퀄 = d[pos++]; ber[i].쾺 = d[pos++]; ber[i].퀦 = d[pos++]; ber[i].퀖 = d[pos++];
				ber[i].퀑 = d[pos++]; ber[i].쿇 = d[pos++]; ber[i].퀠 = d[pos++]; ber[i].퀳 = d[pos++]; ber[i].쿌 = d[pos++];
			}
			// Each bet entry is 32 bytes: eight 4-byte values, with app read by 퀄 and the rest by
			// 쾺.
			for (int i = 0; i < bat; i++, pos += 32) {
				bet[i].쿇 = 쾺(d, pos); bet[i].app = 퀄(d, pos + 4); bet[i].퀉 = 쾺(d, pos + 8); bet[i].퀄 = 쾺(d, pos + 12);
				bet[i].쾺 = 쾺(d, pos + 16); bet[i].퀦 = 쾺(d, pos + 20); bet[i].apq = 쾺(d, pos + 24); bet[i].apr = 쾺(d, pos + 28);
			}
			// bfq is emptied first, so keys missing from the file do not linger. Entries sit five
			// bytes apart: a 4-byte key, then a 1-byte value.
			bfq.Clear();
			for (int n = d[pos++]; n > 0; n--, pos += 5) {
				bfq[퀉(d, pos)] = (int) d[pos + 4];
			}
			bev = 퀄(d, pos); pos += 4;
			beu = new 퀒[bev];
			for (int i = 0; i < bev; i++, pos += 10) {
				beu[i].쿇 = 퀄(d, pos); beu[i].aqy = d[pos + 4]; beu[i].aqx = 쾺(d, pos + 5); beu[i].퀉 = d[pos + 9];
			}
			awy = 퀉(d, pos); pos += 4;
			int flags = 퀉(d, pos); pos += 4;
			ayr = 쿇(flags, 0); ays = 쿇(flags, 1); ayt = 쿇(flags, 2); ayu = 쿇(flags, 3); ayv = 쿇(flags, 4); ayw = 쿇(flags, 5); ayx = 쿇(flags, 6); ayy = 쿇(flags, 7); ayz = 쿇(flags, 8);
			flags = 퀉(d, pos); pos += 4;
			aza = 쿇(flags, 0); azb = 쿇(flags, 1); azc = 쿇(flags, 2); azd = 쿇(flags, 3); aze = 쿇(flags, 4); azf = 쿇(flags, 5); azg = 쿇(flags, 6); azh = 쿇(flags, 7); azi = 쿇(flags, 8);
			flags = 퀉(d, pos); pos += 4;
			azj = 쿇(flags, 0); azk = 쿇(flags, 1); azl = 쿇(flags, 2); azm = 쿇(flags, 3); azn = 쿇(flags, 4); azo = 쿇(flags, 5); azp = 쿇(flags, 6); azq = 쿇(flags, 7); azr = 쿇(flags, 8);
			flags = 퀉(d, pos); pos += 4;
			azs = 쿇(flags, 0); azt = 쿇(flags, 1); azu = 쿇(flags, 2); azv = 쿇(flags, 3); azw = 쿇(flags, 4); azx = 쿇(flags, 5); azy = 쿇(flags, 6); azz = 쿇(flags, 7); baa = 쿇(flags, 8);
			flags = 퀉(d, pos); pos += 4;
			bab = 쿇(flags, 0); bac = 쿇(flags, 1);
			bad = 쾺(d, pos); pos += 4;
			bae = 쾺(d, pos); pos += 4;
			bej = d[pos++];
			bcz = d[pos++] == 1;
			// The four tables are filled in place through their existing references, in the bfl,
			// bfm, bfn, bfo order 쿧 used. They must already be allocated with 3 × 1024 cells.
			foreach (byte[,] table in new byte[][,] { bfl, bfm, bfn, bfo }) {
				for (int row = 0; row < 3; row++) {
					for (int col = 0; col < 1024; col++) {
						table[row, col] = d[pos++];
					}
				}
			}
			bay = d[pos++] == 1;
			baz = d[pos++] == 1;
			bbg = d[pos++] == 1;
			bbh = d[pos++] == 1;
			bba = d[pos++];
			// Undoes 쿧's packing: 11 restores (1, 1) and 12 restores (6, 1). Any other byte sets
			// bba only and leaves bbb as it was.
			if (bba == 11) {
				bba = 1; bbb = 1;
			} else if (bba == 12) {
				bba = 6; bbb = 1;
			}
			bdk = 퀉(d, pos); pos += 4;
			bdl = 퀉(d, pos); pos += 4;
			bdi = d[pos++];
			bdj = d[pos++];
			Array.Copy(d, pos, ayq, 0, 6); pos += 6;
			bgn = d[pos++]; bgo = d[pos++]; bgp = d[pos++]; bgq = d[pos++]; bgr = d[pos++]; bgs = d[pos++]; bgt = d[pos++];
			bgu = d[pos++]; bgv = d[pos++]; bgw = d[pos++]; bgx = d[pos++]; bgy = d[pos++]; bgz = d[pos++]; bha = d[pos++];
			bhb = d[pos++]; bhc = d[pos++]; bhd = d[pos++]; bhe = d[pos++]; bhf = d[pos++]; bhg = d[pos++]; bhh = d[pos++];
			bho = d[pos++] == 1;
			bhm = d[pos++] == 1;
			bhp = d[pos++];
			// bhq and bhr are read interleaved, as written.
			for (int i = 0; i < 16; i++) {
				bhq[i] = d[pos++];
				bhr[i] = d[pos++];
			}
			bhi = d[pos++] == 1;
			// bei is read last, with the reader that returns its end offset.
			bei = 쿇(d, pos, out pos);
		}
		/// <summary>
		/// Posts to the address 쿧(1) uses, with the same 쿪() and 쿓() values but the number 2 and no
		/// data. bic is set before the coroutine starts.
		/// </summary>
		public void 퀳() {
			WWWForm form = new WWWForm();
			form.AddField(h.gi.퀉쿼(), this.쿪());
			form.AddField(h.gi.퀉퀊(), this.쿓());
			form.AddField(h.gi.쾺퀥(), 2);
			WWW request = new WWW(bhu + h.gi.쾺쿕(), form);
			bic = true;
			StartCoroutine(WaitForDownload(request));
		}
		/// <summary>
		/// Returns a new ao holding request and this, which 퀳 passes to StartCoroutine.
		/// </summary>
		IEnumerator WaitForDownload(WWW request) {
			return new ao { bmb = request, bms = this };
		}
		/// <summary>
		/// Returns a new aj holding request and this, which 쿧(1) passes to StartCoroutine.
		/// </summary>
		IEnumerator WaitForUpload(WWW request) {
			return new aj { request = request, owner = this };
		}
	}
}
