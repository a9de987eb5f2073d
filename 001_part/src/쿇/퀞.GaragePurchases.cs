/*
 * Decodes three 10-digit codes per slot into the digit fields of the parallel arrays bes (limits),
 * beq (chosen values) and ber (extra digits), and charges the balance bec for changing them.
 * 쿇(ulong, ulong, ulong, int, bool) fills an existing slot or appends a new one. Upgrades raise
 * one bes digit, up to 9, at a price set by the slot's type digit bes.쿇. Setters pick a beq value
 * (one setter picks a ber digit) within that limit, and the first change per field costs 100 once,
 * tracked in aws or awt. These charges post a report through the private 쿇(byte, int), whose
 * coroutine hands the answer to 쿨; 퀠 and 퀖 buy bits in bdk and bdl, and three methods rate a code
 * with per-type weights.
 */
using System;
using System.Collections;
using UnityEngine;
using LitJson;

namespace 쿇
{
	public partial class 퀞 : MonoBehaviour
	{
		public void 쿇(ulong maxCode, ulong currentCode, ulong extraCode, int slot = -1, bool send = false)
		{
			ulong maxDigit;
			ulong currentDigit;
			ulong extraDigit;
			byte index;
			bool useMax = false;
			// A currentCode of 0 makes the chosen values copy the limits digit for digit, so the
			// slot starts at its maximums.
			if(currentCode == 0){ useMax = true; }
			// slot -1 appends a new slot. Any other value overwrites that slot in place and must
			// already be an index inside the arrays.
			if(slot == -1)
			{
				// bat is the slot count shared by all four arrays; it is raised before allocating
				// so the new arrays have room for one more entry.
				bat++;
				쿚[] current = new 쿚[bat];
				쿚[] max = new 쿚[bat];
				퀴[] extra = new 퀴[bat];
				쿊[] info = new 쿊[bat];
				// With bat now 1 there is nothing to copy; otherwise entries 0 to bat - 2 are
				// copied field by field. The new last entry of info is not written anywhere in
				// this method.
				if(bat > 1)
				{
					for(int x=0; x<bat-1; x++)
					{
						current[x].쿇 = beq[x].쿇;
						current[x].퀉 = beq[x].퀉;
						current[x].퀄 = beq[x].퀄;
						current[x].쾺 = beq[x].쾺;
						current[x].퀦 = beq[x].퀦;
						current[x].퀠 = beq[x].퀠;
						current[x].퀳 = beq[x].퀳;
						current[x].퀖 = beq[x].퀖;
						current[x].퀑 = beq[x].퀑;
						current[x].쿌 = beq[x].쿌;
						max[x].쿇 = bes[x].쿇;
						max[x].퀉 = bes[x].퀉;
						max[x].퀄 = bes[x].퀄;
						max[x].쾺 = bes[x].쾺;
						max[x].퀦 = bes[x].퀦;
						max[x].퀠 = bes[x].퀠;
						max[x].퀳 = bes[x].퀳;
						max[x].퀖 = bes[x].퀖;
						max[x].퀑 = bes[x].퀑;
						max[x].쿌 = bes[x].쿌;
						extra[x].퀉 = ber[x].퀉;
						extra[x].퀄 = ber[x].퀄;
						extra[x].쾺 = ber[x].쾺;
						extra[x].퀦 = ber[x].퀦;
						extra[x].퀖 = ber[x].퀖;
						extra[x].퀑 = ber[x].퀑;
						extra[x].쿇 = ber[x].쿇;
						extra[x].퀠 = ber[x].퀠;
						extra[x].퀳 = ber[x].퀳;
						extra[x].쿌 = ber[x].쿌;
						info[x].퀉 = bet[x].퀉;
						info[x].쾺 = bet[x].쾺;
						info[x].퀦 = bet[x].퀦;
						info[x].app = bet[x].app;
						info[x].퀄 = bet[x].퀄;
						info[x].쿇 = bet[x].쿇;
						info[x].apr = bet[x].apr;
						info[x].apq = bet[x].apq;
					}
				}
				// The new slot is the last one: bat going from 3 to 4 fills index 3.
				index = (byte)(bat - 1);
				// The fields are replaced only after every copy, so the old arrays are read until
				// then.
				beq = current;
				bes = max;
				ber = extra;
				bet = info;
			}
			else{ index = (byte)slot; }
			// Digits are taken from the 10^9 place down. Example: a maxCode of 1234567890 puts 1
			// in 쿌, 2 in 쿇, 3 in 퀉, 4 in 퀄, 5 in 쾺, 6 in 퀦, 7 in 퀠, 8 in 퀳, 9 in 퀖 and 0 in 퀑 of
			// bes (and of beq). extraCode's digits go to ber in the order 퀉, 퀄, 쾺, 퀦, 퀖, 퀑, 쿇, 퀠,
			// 퀳, 쿌.
			maxDigit = maxCode / 1000000000UL;
			currentDigit = currentCode / 1000000000UL;
			extraDigit = extraCode / 1000000000UL;
			bes[(int)index].쿌 = (byte)maxDigit;
			if(useMax){ beq[(int)index].쿌 = (byte)maxDigit; }
			else{ beq[(int)index].쿌 = (byte)currentDigit; }
			ber[(int)index].퀉 = (byte)extraDigit;
			// Subtracting each digit's worth leaves a remainder under the current power of ten, so
			// every later quotient is 0 to 9. Only the top place can exceed 9, for a code of 10^10
			// or more, and its byte cast then keeps just the low eight bits.
			maxCode -= maxDigit * 1000000000UL;
			currentCode -= currentDigit * 1000000000UL;
			extraCode -= extraDigit * 1000000000UL;
			maxDigit = maxCode / 100000000UL;
			currentDigit = currentCode / 100000000UL;
			extraDigit = extraCode / 100000000UL;
			bes[(int)index].쿇 = (byte)maxDigit;
			if(useMax){ beq[(int)index].쿇 = (byte)maxDigit; }
			else{ beq[(int)index].쿇 = (byte)currentDigit; }
			ber[(int)index].퀄 = (byte)extraDigit;
			maxCode -= maxDigit * 100000000UL;
			currentCode -= currentDigit * 100000000UL;
			extraCode -= extraDigit * 100000000UL;
			maxDigit = maxCode / 10000000UL;
			currentDigit = currentCode / 10000000UL;
			extraDigit = extraCode / 10000000UL;
			bes[(int)index].퀉 = (byte)maxDigit;
			if(useMax){ beq[(int)index].퀉 = (byte)maxDigit; }
			else{ beq[(int)index].퀉 = (byte)currentDigit; }
			ber[(int)index].쾺 = (byte)extraDigit;
			maxCode -= maxDigit * 10000000UL;
			currentCode -= currentDigit * 10000000UL;
			extraCode -= extraDigit * 10000000UL;
			maxDigit = maxCode / 1000000UL;
			currentDigit = currentCode / 1000000UL;
			extraDigit = extraCode / 1000000UL;
			bes[(int)index].퀄 = (byte)maxDigit;
			if(useMax){ beq[(int)index].퀄 = (byte)maxDigit; }
			else{ beq[(int)index].퀄 = (byte)currentDigit; }
			ber[(int)index].퀦 = (byte)extraDigit;
			maxCode -= maxDigit * 1000000UL;
			currentCode -= currentDigit * 1000000UL;
			extraCode -= extraDigit * 1000000UL;
			maxDigit = maxCode / 100000UL;
			currentDigit = currentCode / 100000UL;
			extraDigit = extraCode / 100000UL;
			bes[(int)index].쾺 = (byte)maxDigit;
			if(useMax){ beq[(int)index].쾺 = (byte)maxDigit; }
			else{ beq[(int)index].쾺 = (byte)currentDigit; }
			ber[(int)index].퀖 = (byte)extraDigit;
			maxCode -= maxDigit * 100000UL;
			currentCode -= currentDigit * 100000UL;
			extraCode -= extraDigit * 100000UL;
			maxDigit = maxCode / 10000UL;
			currentDigit = currentCode / 10000UL;
			extraDigit = extraCode / 10000UL;
			bes[(int)index].퀦 = (byte)maxDigit;
			if(useMax){ beq[(int)index].퀦 = (byte)maxDigit; }
			else{ beq[(int)index].퀦 = (byte)currentDigit; }
			ber[(int)index].퀑 = (byte)extraDigit;
			maxCode -= maxDigit * 10000UL;
			currentCode -= currentDigit * 10000UL;
			extraCode -= extraDigit * 10000UL;
			maxDigit = maxCode / 1000UL;
			currentDigit = currentCode / 1000UL;
			extraDigit = extraCode / 1000UL;
			bes[(int)index].퀠 = (byte)maxDigit;
			if(useMax){ beq[(int)index].퀠 = (byte)maxDigit; }
			else{ beq[(int)index].퀠 = (byte)currentDigit; }
			ber[(int)index].쿇 = (byte)extraDigit;
			maxCode -= maxDigit * 1000UL;
			currentCode -= currentDigit * 1000UL;
			extraCode -= extraDigit * 1000UL;
			maxDigit = maxCode / 100UL;
			currentDigit = currentCode / 100UL;
			extraDigit = extraCode / 100UL;
			bes[(int)index].퀳 = (byte)maxDigit;
			if(useMax){ beq[(int)index].퀳 = (byte)maxDigit; }
			else{ beq[(int)index].퀳 = (byte)currentDigit; }
			ber[(int)index].퀠 = (byte)extraDigit;
			maxCode -= maxDigit * 100UL;
			currentCode -= currentDigit * 100UL;
			extraCode -= extraDigit * 100UL;
			maxDigit = maxCode / 10UL;
			currentDigit = currentCode / 10UL;
			extraDigit = extraCode / 10UL;
			bes[(int)index].퀖 = (byte)maxDigit;
			if(useMax){ beq[(int)index].퀖 = (byte)maxDigit; }
			else{ beq[(int)index].퀖 = (byte)currentDigit; }
			ber[(int)index].퀳 = (byte)extraDigit;
			maxCode -= maxDigit * 10UL;
			currentCode -= currentDigit * 10UL;
			extraCode -= extraDigit * 10UL;
			// After the tens place the remainder is the units digit itself.
			bes[(int)index].퀑 = (byte)maxCode;
			if(useMax){ beq[(int)index].퀑 = (byte)maxCode; }
			else{ beq[(int)index].퀑 = (byte)currentCode; }
			ber[(int)index].쿌 = (byte)extraCode;

			// A 0 in either the chosen or the limit 퀦 digit clears eight of ber's digits, all but
			// ber.쿇 and ber.쿌, overriding whatever extraCode carried there.
			if(beq[(int)index].퀦 == 0 || bes[(int)index].퀦 == 0)
			{
				ber[(int)index].퀉 = 0;
				ber[(int)index].퀄 = 0;
				ber[(int)index].쾺 = 0;
				ber[(int)index].퀦 = 0;
				ber[(int)index].퀖 = 0;
				ber[(int)index].퀑 = 0;
				ber[(int)index].퀠 = 0;
				ber[(int)index].퀳 = 0;
			}
			// In the same way, a 0 in 퀄 clears ber.쿌, the units digit of the extra code.
			if(beq[(int)index].퀄 == 0 || bes[(int)index].퀄 == 0){ ber[(int)index].쿌 = 0; }
			// 쿧((byte)0) follows this and each other change in this class.
			this.쿧((byte)0);
			// send reports slot bat - 1 with amount 0 through the private 쿇(byte, int).
			if(send){ this.쿇((byte)(bat - 1), 0); }
		}

		/// <summary>
		/// Tests one bit: flags 5 (binary 101) gives true for bit 2 and false for bit 1. A shift on
		/// an int uses only the low five bits of its count, so bit 32 tests bit 0.
		/// </summary>
		public bool 쿇(int flags, byte bit){ return (flags & (1 << bit)) != 0; }
		/// <summary>
		/// Returns flags with the bit set or cleared: flags 5, bit 1, true gives 7; flags 5, bit 0,
		/// false gives 4.
		/// </summary>
		public int 쿇(int flags, byte bit, bool value)
		{
			if(value){ return (flags | (1 << bit)); }
			return (flags & ~(1 << bit));
		}

		/// <summary>
		/// 퀄 and 쿇(byte, bool) read and write the bits of bdk; 쾺 and 퀉(byte, bool) do the same for
		/// bdl. 퀠 and 퀖 below use them to mark what was bought per index.
		/// </summary>
		public bool 퀄(byte bit){ return (this.쿇(bdk, bit)); }
		public void 쿇(byte bit, bool value){ bdk = this.쿇(bdk, bit, value); }
		public bool 쾺(byte bit){ return (this.쿇(bdl, bit)); }
		public void 퀉(byte bit, bool value){ bdl = this.쿇(bdl, bit, value); }

		/// <summary>
		/// The price grows with the index: index 0 costs 2000 and index 4 costs 10000.
		/// </summary>
		public int 퀦(byte index)
		{
			int price = (index + 1) * 2000;
			return price;
		}
		public bool 퀠(byte index)
		{
			// A purchase needs enough balance and the bit still clear, so an index can be bought
			// only once; on refusal nothing changes and false is returned.
			if(bec >= this.퀦(index) && !this.퀄(index))
			{
				bec -= this.퀦(index);
				this.쿇(index, true);
				// bdi holds the index of the latest purchase made here.
				bdi = index;
				global::쿇.퀘.쿇(h.gi.쾺쿁() + index);
				this.쿧((byte)0);
				return true;
			}
			return false;
		}
		
		public int 퀳(byte index)
		{
			// Every index costs the same 5000.
			int price = 5000;
			return price;
		}
		public bool 퀖(byte index)
		{
			// Same flow as 퀠, but over the bits of bdl, with the index kept in bdj.
			if(bec >= this.퀳(index) && !this.쾺(index))
			{
				bec -= this.퀳(index);
				this.퀉(index, true);
				bdj = index;
				global::쿇.퀘.쿇(h.gi.쾺쾸() + index);
				this.쿧((byte)0);
				return true;
			}
			return false;
		}

		/// <summary>
		/// Posts one slot's report: bek and bel, the index, three per-slot values, two percentages
		/// from bet, the slot count bat and the amount just charged. Callers pass the amount they
		/// deducted, or 0 from the decoder.
		/// </summary>
		private void 쿇(byte index, int amount)
		{
			// The sound plays first. GameObject.Find returns null when no object has that name,
			// and the call then throws before anything is sent.
			GameObject.Find(h.gi.퀉쿳()).audio.PlayOneShot(bgm);
			WWWForm form = new WWWForm();
			form.AddField(h.gi.퀉쿼(), bek);
			form.AddField(h.gi.퀉퀊(), bel);
			form.AddField(h.gi.쾺퀡(), index);
			form.AddField(h.gi.쾺쿂(), (this.퀉(index).ToString()));
			form.AddField(h.gi.쾺퀅(), (this.쿇(index, (byte)254).ToString()));
			form.AddField(h.gi.쾺퀵(), (this.쿇(index).ToString()));
			// Each percentage is 100 × (1 − value / scale), with 200000000 as the scale for 쾺 and
			// 20000000 for 퀦; a 쾺 of 50000000 gives 75 and 0 gives 100. The format string comes
			// from h.gi.퀄퀎().
			form.AddField(h.gi.쾺쿻(), (100f * (1f - (bet[index].쾺 / 200000000f))).ToString(h.gi.퀄퀎()));
			form.AddField(h.gi.쾺쿲(), (100f * (1f - (bet[index].퀦 / 20000000f))).ToString(h.gi.퀄퀎()));
			form.AddField(h.gi.쿑(), bat);
			form.AddField(h.gi.퀝(), amount);
			// bee grows when the report is built, whether or not the server answers. The setters
			// also add 100 themselves before calling here, so a first paid change raises bee by
			// 200 in all.
			bee += amount;
			WWW request = new WWW(bhu + h.gi.쾺쿳(), form);
			StartCoroutine(this.쿇(request, index, amount));
		}
		private IEnumerator 쿇(WWW request, byte index, int amount)
		{
			// Yielding the WWW resumes the coroutine once the download has finished.
			yield return request;
			// A network error drops the answer with no retry.
			if(request.error == null)
			{
				JsonData json = JsonMapper.ToObject(request.text);
				// Only a status of 1 is acted on; Convert.ToInt32 throws if the field is not
				// numeric, ending the coroutine.
				if(Convert.ToInt32(json["쿌"].ToString()) == 1)
				{
					// The 쿇 field is a comma list. Each -1 replaces bek with the 쿉 field, and any
					// other number n reaches 쿨 as rank 5 − n, so "2" gives rank 3 and "0" gives
					// rank 5.
					string[] parts = json["쿇"].ToString().Split(',');
					for(int x=0; x<parts.Length; x++)
					{
						if(Convert.ToInt32(parts[x]) == -1){ bek = Convert.ToInt32(json["쿉"].ToString()); }
						else{ this.쿨((5 - Convert.ToInt32(parts[x])), json["쿉"].ToString(), amount, index, json["쿚"].ToString(), Convert.ToInt32(json["쿴"].ToString()), Convert.ToInt32(json["경험치"].ToString())); }
					}
				}
			}
		}

		// The server's answer to a bike report: where the bike ranks and what the report earned. What the game showed
		// of it is lost; the answer is logged.
		public void 쿨(int rank, string user, int amount, byte slot, string name, int count, int xp)
		{
			// The values print in parameter order, separated by single spaces, rank first and xp
			// last.
			print(rank + " " + user + " " + amount + " " + slot + " " + name + " " + count + " " + xp);
		}

		/// <summary>
		/// Joins the slot's code from 쿇(index, 254) with 쿒(index).쾺 and .퀦 as the two factors of
		/// 쿇(ulong, float, float).
		/// </summary>
		public float 퀑(byte index)
		{
			float ac = 0f;
			ulong code = this.쿇(index, (byte)254);
			ac = this.쿇(code, (this.쿒(index).쾺), (this.쿒(index).퀦));
			return ac;
		}
		public float 쿇(ulong code, float factorA = 0f, float factorB = 0f)
		{
			// Each factor becomes 1 − f / 200000000: the default 0 leaves the weight as it is, and
			// 100000000 halves it. Only the weights of c2 and c3 are scaled.
			factorA = 1.0f - (factorA / 200000000f);
			factorB = 1.0f - (factorB / 200000000f);
			float ac = 0f;
			// The 10^9 digit is dropped. c1, the 10^8 digit, picks one of six weight tables, and
			// c2 to c9 are the remaining digits from high to low.
			ulong digit = code / 1000000000UL;
			code -= digit * 1000000000UL;
			digit = code / 100000000UL;
			int c1 = (byte)digit;
			code -= digit * 100000000UL;
			digit = code / 10000000UL;
			int c2 = (byte)digit;
			code -= digit * 10000000UL;
			digit = code / 1000000UL;
			int c3 = (byte)digit;
			code -= digit * 1000000UL;
			digit = code / 100000UL;
			int c4 = (byte)digit;
			code -= digit * 100000UL;
			digit = code / 10000UL;
			int c5 = (byte)digit;
			code -= digit * 10000UL;
			digit = code / 1000UL;
			int c6 = (byte)digit;
			code -= digit * 1000UL;
			digit = code / 100UL;
			int c7 = (byte)digit;
			code -= digit * 100UL;
			digit = code / 10UL;
			int c8 = (byte)digit;
			code -= digit * 10UL;
			int c9 = (byte)code;
			// Example with both factors at 0: code 1234567890 gives c1 = 2 and c2 to c9 = 3, 4, 5,
			// 6, 7, 8, 9, 0, so table 2 yields 8 + 1.62 + 1.08 + 0.30 + 1.40 + 2.16 + 1.17 + 0 +
			// 0.18 = 15.91. A c1 of 0 or above 6 matches no table and returns 0.
			if(c1 == 1)
			{
				ac = 10.0f;
				ac += c2 * 0.8f * factorA;
				ac += c3 * 0.4f * factorB;
				ac += c4 * 0.1f;
				ac += c6 * 0.3f;
				ac += c7 * 0.4f;
				ac += c8 * 0.2f;
				ac += c9 * 0.3f;
				ac += c5 * 0.06f;
			}
			else if(c1 == 2)
			{
				ac = 8.0f;
				ac += c2 * 0.54f * factorA;
				ac += c3 * 0.27f * factorB;
				ac += c4 * 0.06f;
				ac += c6 * 0.2f;
				ac += c7 * 0.27f;
				ac += c8 * 0.13f;
				ac += c9 * 0.2f;
				ac += c5 * 0.03f;
			}
			else if(c1 == 3)
			{
				ac = 25.0f;
				ac += c2 * 0.9f * factorA;
				ac += c3 * 0.4f * factorB;
				ac += c4 * 0.1f;
				ac += c6 * 0.38f;
				ac += c7 * 0.4f;
				ac += c8 * 0.2f;
				ac += c9 * 0.3f;
				ac += c5 * 0.1f;
			}
			else if(c1 == 4)
			{
				// Tables 4, 5 and 6 share every weight and differ only in their base: 37, 33 and
				// 45.
				ac = 37.0f;
				ac += c2 * 1.0f * factorA;
				ac += c3 * 0.45f * factorB;
				ac += c4 * 0.1f;
				ac += c6 * 0.4f;
				ac += c7 * 0.42f;
				ac += c8 * 0.25f;
				ac += c9 * 0.3f;
				ac += c5 * 0.1f;
			}
			else if(c1 == 5)
			{
				ac = 33.0f;
				ac += c2 * 1.0f * factorA;
				ac += c3 * 0.45f * factorB;
				ac += c4 * 0.1f;
				ac += c6 * 0.4f;
				ac += c7 * 0.42f;
				ac += c8 * 0.25f;
				ac += c9 * 0.3f;
				ac += c5 * 0.1f;
			}
			else if(c1 == 6)
			{
				ac = 45.0f;
				ac += c2 * 1.0f * factorA;
				ac += c3 * 0.45f * factorB;
				ac += c4 * 0.1f;
				ac += c6 * 0.4f;
				ac += c7 * 0.42f;
				ac += c8 * 0.25f;
				ac += c9 * 0.3f;
				ac += c5 * 0.1f;
			}
			return ac;
		}
		/// <summary>
		/// Uses the same tables without scaling, but replaces c1 with type, so the code's own 10^8
		/// digit is ignored. Example: code 1234567890 with type 1 gives 10 + 2.4 + 1.6 + 0.5 + 2.1
		/// + 3.2 + 1.8 + 0 + 0.36 = 21.96.
		/// </summary>
		public float 퀉(ulong code, byte type)
		{
			float ac = 0f;
			ulong digit = code / 1000000000UL;
			code -= digit * 1000000000UL;
			digit = code / 100000000UL;
			int c1 = (byte)digit;
			code -= digit * 100000000UL;
			digit = code / 10000000UL;
			int c2 = (byte)digit;
			code -= digit * 10000000UL;
			digit = code / 1000000UL;
			int c3 = (byte)digit;
			code -= digit * 1000000UL;
			digit = code / 100000UL;
			int c4 = (byte)digit;
			code -= digit * 100000UL;
			digit = code / 10000UL;
			int c5 = (byte)digit;
			code -= digit * 10000UL;
			digit = code / 1000UL;
			int c6 = (byte)digit;
			code -= digit * 1000UL;
			digit = code / 100UL;
			int c7 = (byte)digit;
			code -= digit * 100UL;
			digit = code / 10UL;
			int c8 = (byte)digit;
			code -= digit * 10UL;
			int c9 = (byte)code;
			// Overwriting c1 here lets a caller rate a code as any of the six types.
			c1 = type;
			if(c1 == 1)
			{
				ac = 10.0f;
				ac += c2 * 0.8f;
				ac += c3 * 0.4f;
				ac += c4 * 0.1f;
				ac += c6 * 0.3f;
				ac += c7 * 0.4f;
				ac += c8 * 0.2f;
				ac += c9 * 0.3f;
				ac += c5 * 0.06f;
			}
			else if(c1 == 2)
			{
				ac = 8.0f;
				ac += c2 * 0.54f;
				ac += c3 * 0.27f;
				ac += c4 * 0.06f;
				ac += c6 * 0.2f;
				ac += c7 * 0.27f;
				ac += c8 * 0.13f;
				ac += c9 * 0.2f;
				ac += c5 * 0.03f;
			}
			else if(c1 == 3)
			{
				ac = 25.0f;
				ac += c2 * 0.9f;
				ac += c3 * 0.4f;
				ac += c4 * 0.1f;
				ac += c6 * 0.38f;
				ac += c7 * 0.4f;
				ac += c8 * 0.2f;
				ac += c9 * 0.3f;
				ac += c5 * 0.1f;
			}
			else if(c1 == 4)
			{
				ac = 37.0f;
				ac += c2 * 1.0f;
				ac += c3 * 0.45f;
				ac += c4 * 0.1f;
				ac += c6 * 0.4f;
				ac += c7 * 0.42f;
				ac += c8 * 0.25f;
				ac += c9 * 0.3f;
				ac += c5 * 0.1f;
			}
			else if(c1 == 5)
			{
				ac = 33.0f;
				ac += c2 * 1.0f;
				ac += c3 * 0.45f;
				ac += c4 * 0.1f;
				ac += c6 * 0.4f;
				ac += c7 * 0.42f;
				ac += c8 * 0.25f;
				ac += c9 * 0.3f;
				ac += c5 * 0.1f;
			}
			else if(c1 == 6)
			{
				ac = 45.0f;
				ac += c2 * 1.0f;
				ac += c3 * 0.45f;
				ac += c4 * 0.1f;
				ac += c6 * 0.4f;
				ac += c7 * 0.42f;
				ac += c8 * 0.25f;
				ac += c9 * 0.3f;
				ac += c5 * 0.1f;
			}
			return ac;
		}
		/// <summary>
		/// Gives the same result as 쿇(code) with both factors left at 0: the type comes from the
		/// code and no weight is scaled.
		/// </summary>
		public float 퀄(ulong code)
		{
			float ac = 0f;
			ulong digit = code / 1000000000UL;
			code -= digit * 1000000000UL;
			digit = code / 100000000UL;
			int c1 = (byte)digit;
			code -= digit * 100000000UL;
			digit = code / 10000000UL;
			int c2 = (byte)digit;
			code -= digit * 10000000UL;
			digit = code / 1000000UL;
			int c3 = (byte)digit;
			code -= digit * 1000000UL;
			digit = code / 100000UL;
			int c4 = (byte)digit;
			code -= digit * 100000UL;
			digit = code / 10000UL;
			int c5 = (byte)digit;
			code -= digit * 10000UL;
			digit = code / 1000UL;
			int c6 = (byte)digit;
			code -= digit * 1000UL;
			digit = code / 100UL;
			int c7 = (byte)digit;
			code -= digit * 100UL;
			digit = code / 10UL;
			int c8 = (byte)digit;
			code -= digit * 10UL;
			int c9 = (byte)code;
			if(c1 == 1)
			{
				ac = 10.0f;
				ac += c2 * 0.8f;
				ac += c3 * 0.4f;
				ac += c4 * 0.1f;
				ac += c6 * 0.3f;
				ac += c7 * 0.4f;
				ac += c8 * 0.2f;
				ac += c9 * 0.3f;
				ac += c5 * 0.06f;
			}
			else if(c1 == 2)
			{
				ac = 8.0f;
				ac += c2 * 0.54f;
				ac += c3 * 0.27f;
				ac += c4 * 0.06f;
				ac += c6 * 0.2f;
				ac += c7 * 0.27f;
				ac += c8 * 0.13f;
				ac += c9 * 0.2f;
				ac += c5 * 0.03f;
			}
			else if(c1 == 3)
			{
				ac = 25.0f;
				ac += c2 * 0.9f;
				ac += c3 * 0.4f;
				ac += c4 * 0.1f;
				ac += c6 * 0.38f;
				ac += c7 * 0.4f;
				ac += c8 * 0.2f;
				ac += c9 * 0.3f;
				ac += c5 * 0.1f;
			}
			else if(c1 == 4)
			{
				ac = 37.0f;
				ac += c2 * 1.0f;
				ac += c3 * 0.45f;
				ac += c4 * 0.1f;
				ac += c6 * 0.4f;
				ac += c7 * 0.42f;
				ac += c8 * 0.25f;
				ac += c9 * 0.3f;
				ac += c5 * 0.1f;
			}
			else if(c1 == 5)
			{
				ac = 33.0f;
				ac += c2 * 1.0f;
				ac += c3 * 0.45f;
				ac += c4 * 0.1f;
				ac += c6 * 0.4f;
				ac += c7 * 0.42f;
				ac += c8 * 0.25f;
				ac += c9 * 0.3f;
				ac += c5 * 0.1f;
			}
			else if(c1 == 6)
			{
				ac = 45.0f;
				ac += c2 * 1.0f;
				ac += c3 * 0.45f;
				ac += c4 * 0.1f;
				ac += c6 * 0.4f;
				ac += c7 * 0.42f;
				ac += c8 * 0.25f;
				ac += c9 * 0.3f;
				ac += c5 * 0.1f;
			}
			return ac;
		}

		/// <summary>
		/// Chooses the current 쿌 value, allowed only up to the slot's 쿌 limit. While aws[8] is 0
		/// the change costs 100 from bec and is reported with amount 100, and it does nothing when
		/// the balance is under 100. Once aws[8] is 1, later changes are free.
		/// </summary>
		public void 퀉(byte index, byte level)
		{
			if(level <= bes[index].쿌)
			{
				if(aws[8] == 0)
				{
					if(bec >= 100)
					{
						bec -= 100;
						beq[index].쿌 = level;
						bee += 100;
						this.쿇(index, 100);
						global::쿇.퀘.쿇(h.gi.쾺쿐());
						this.쿧((byte)0);
						aws[8] = 1;
					}
				}
				else
				{
					beq[index].쿌 = level;
					this.쿧((byte)0);
				}
			}
		}
		/// <summary>
		/// Price of the next 쿌 upgrade: (limit + 1) times a rate chosen by the type bes.쿇. Type 3
		/// at limit 4 costs 5 × 2000 = 10000, and a type outside 1 to 6 costs 0.
		/// </summary>
		public int 쿌(byte index)
		{
			switch(bes[index].쿇)
			{
				case 2 : return ((bes[index].쿌 + 1) * 500);
				case 1 : return ((bes[index].쿌 + 1) * 1000);
				case 3 : return ((bes[index].쿌 + 1) * 2000);
				case 4 : return ((bes[index].쿌 + 1) * 3000);
				case 5 : return ((bes[index].쿌 + 1) * 4000);
				case 6 : return ((bes[index].쿌 + 1) * 5000);
			}
			return 0;
		}
		public void 퀘(byte index)
		{
			// Limits stop at 9, one decimal digit of the code. With a type the table does not
			// know, the price is 0 and the balance check always passes.
			if(bec >= this.쿌(index) && bes[index].쿌 < 9)
			{
				bec -= this.쿌(index);
				// The price is read again after the deduction; bes has not changed yet, so cost
				// equals the amount charged, and that amount is reported.
				int cost = this.쿌(index);
				bes[index].쿌 += 1;
				// An upgrade also moves the chosen value up to the new limit.
				beq[index].쿌 = bes[index].쿌;
				this.쿇(index, cost);
				global::쿇.퀘.쿇(h.gi.쾺퀕() + bes[index].쿇);
				global::쿇.퀘.퀉(h.gi.쾺쿚(), cost);
				this.쿧((byte)0);
			}
		}

		/// <summary>
		/// Same setter rule for 퀑, gated by aws[7]. A short balance returns early, which has the
		/// same effect as the nested check in 퀉(byte, byte).
		/// </summary>
		public void 퀄(byte index, byte level)
		{
			if(level <= bes[index].퀑)
			{
				if(aws[7] == 0)
				{
					if(bec < 100){ return; }
					bec -= 100;
					beq[index].퀑 = level;
					bee += 100;
					this.쿇(index, 100);
					global::쿇.퀘.쿇(h.gi.쾺쿐());
					this.쿧((byte)0);
					aws[7] = 1;
				}
				else
				{
					beq[index].퀑 = level;
					this.쿧((byte)0);
				}
			}
		}
		/// <summary>
		/// The 퀑 upgrade uses the same rates as 쿌: type 2 at limit 0 costs 500.
		/// </summary>
		public int 쿿(byte index)
		{
			switch(bes[index].쿇)
			{
				case 2 : return ((bes[index].퀑 + 1) * 500);
				case 1 : return ((bes[index].퀑 + 1) * 1000);
				case 3 : return ((bes[index].퀑 + 1) * 2000);
				case 4 : return ((bes[index].퀑 + 1) * 3000);
				case 5 : return ((bes[index].퀑 + 1) * 4000);
				case 6 : return ((bes[index].퀑 + 1) * 5000);
			}
			return 0;
		}
		public void 쿝(byte index)
		{
			if(bec >= this.쿿(index) && bes[index].퀑 < 9)
			{
				bec -= this.쿿(index);
				int cost = this.쿿(index);
				bes[index].퀑 += 1;
				beq[index].퀑 = bes[index].퀑;
				this.쿇(index, cost);
				global::쿇.퀘.쿇(h.gi.쾺퀴() + bes[index].쿇);
				global::쿇.퀘.퀉(h.gi.쾺쿚(), cost);
				this.쿧((byte)0);
			}
		}

		/// <summary>
		/// Setter for 퀖, gated by aws[6].
		/// </summary>
		public void 쾺(byte index, byte level)
		{
			if(level <= bes[index].퀖)
			{
				if(aws[6] == 0)
				{
					if(bec < 100){ return; }
					bec -= 100;
					beq[index].퀖 = level;
					bee += 100;
					this.쿇(index, 100);
					global::쿇.퀘.쿇(h.gi.쾺쿐());
					this.쿧((byte)0);
					aws[6] = 1;
				}
				else
				{
					beq[index].퀖 = level;
					this.쿧((byte)0);
				}
			}
		}
		/// <summary>
		/// 퀖 rates run higher: type 1 at limit 0 costs 2000, and type 6 at limit 8 costs 9 × 8000 =
		/// 72000.
		/// </summary>
		public int 쿍(byte index)
		{
			switch(bes[index].쿇)
			{
				case 2 : return ((bes[index].퀖 + 1) * 1000);
				case 1 : return ((bes[index].퀖 + 1) * 2000);
				case 3 : return ((bes[index].퀖 + 1) * 4000);
				case 4 : return ((bes[index].퀖 + 1) * 5000);
				case 5 : return ((bes[index].퀖 + 1) * 6000);
				case 6 : return ((bes[index].퀖 + 1) * 8000);
			}
			return 0;
		}
		public void 쿟(byte index)
		{
			if(bec >= this.쿍(index) && bes[index].퀖 < 9)
			{
				bec -= this.쿍(index);
				int cost = this.쿍(index);
				bes[index].퀖 += 1;
				beq[index].퀖 = bes[index].퀖;
				this.쿇(index, cost);
				global::쿇.퀘.쿇(h.gi.쾺쿊() + bes[index].쿇);
				global::쿇.퀘.퀉(h.gi.쾺쿚(), cost);
				this.쿧((byte)0);
			}
		}

		/// <summary>
		/// Setter for 퀳, gated by aws[5].
		/// </summary>
		public void 퀦(byte index, byte level)
		{
			if(level <= bes[index].퀳)
			{
				if(aws[5] == 0)
				{
					if(bec < 100){ return; }
					bec -= 100;
					beq[index].퀳 = level;
					bee += 100;
					this.쿇(index, 100);
					global::쿇.퀘.쿇(h.gi.쾺쿐());
					this.쿧((byte)0);
					aws[5] = 1;
				}
				else
				{
					beq[index].퀳 = level;
					this.쿧((byte)0);
				}
			}
		}
		/// <summary>
		/// 퀳 rates run from 1500 for type 2 to 12000 for type 6, so type 5 at limit 2 costs 3 ×
		/// 10000 = 30000.
		/// </summary>
		public int 퀈(byte index)
		{
			switch(bes[index].쿇)
			{
				case 2 : return ((bes[index].퀳 + 1) * 1500);
				case 1 : return ((bes[index].퀳 + 1) * 3000);
				case 3 : return ((bes[index].퀳 + 1) * 6000);
				case 4 : return ((bes[index].퀳 + 1) * 8000);
				case 5 : return ((bes[index].퀳 + 1) * 10000);
				case 6 : return ((bes[index].퀳 + 1) * 12000);
			}
			return 0;
		}
		public void 쿆(byte index)
		{
			if(bec >= this.퀈(index) && bes[index].퀳 < 9)
			{
				bec -= this.퀈(index);
				int cost = this.퀈(index);
				bes[index].퀳 += 1;
				beq[index].퀳 = bes[index].퀳;
				this.쿇(index, cost);
				global::쿇.퀘.쿇(h.gi.쾺쿔() + bes[index].쿇);
				global::쿇.퀘.퀉(h.gi.쾺쿚(), cost);
				this.쿧((byte)0);
			}
		}

		/// <summary>
		/// Setter for 퀠, gated by aws[4].
		/// </summary>
		public void 퀠(byte index, byte level)
		{
			if(level <= bes[index].퀠)
			{
				if(aws[4] == 0)
				{
					if(bec < 100){ return; }
					bec -= 100;
					beq[index].퀠 = level;
					bee += 100;
					this.쿇(index, 100);
					global::쿇.퀘.쿇(h.gi.쾺쿐());
					this.쿧((byte)0);
					aws[4] = 1;
				}
				else
				{
					beq[index].퀠 = level;
					this.쿧((byte)0);
				}
			}
		}
		/// <summary>
		/// 퀠 rates: type 4 at limit 1 costs 2 × 6500 = 13000.
		/// </summary>
		public int 퀮(byte index)
		{
			switch(bes[index].쿇)
			{
				case 2 : return ((bes[index].퀠 + 1) * 1100);
				case 1 : return ((bes[index].퀠 + 1) * 2200);
				case 3 : return ((bes[index].퀠 + 1) * 4400);
				case 4 : return ((bes[index].퀠 + 1) * 6500);
				case 5 : return ((bes[index].퀠 + 1) * 9000);
				case 6 : return ((bes[index].퀠 + 1) * 12000);
			}
			return 0;
		}
		public void 쾷(byte index)
		{
			if(bec >= this.퀮(index) && bes[index].퀠 < 9)
			{
				bec -= this.퀮(index);
				int cost = this.퀮(index);
				bes[index].퀠 += 1;
				beq[index].퀠 = bes[index].퀠;
				this.쿇(index, cost);
				global::쿇.퀘.쿇(h.gi.쾺퀶() + bes[index].쿇);
				global::쿇.퀘.퀉(h.gi.쾺쿚(), cost);
				this.쿧((byte)0);
			}
		}

		/// <summary>
		/// Sets the extra digit ber.쿇 instead of a beq value. The first paid change needs a level
		/// of 9 or less and a 쾺 limit above 0, and it sets awt[9]. After that, the else branch
		/// stores any level without checking it.
		/// </summary>
		public void 퀳(byte index, byte level)
		{
			if(awt[9] == 0)
			{
				if(level <= 9 && bes[index].쾺 > 0)
				{
					if(bec < 100){ return; }
					bec -= 100;
					ber[index].쿇 = level;
					bee += 100;
					this.쿇(index, 100);
					global::쿇.퀘.쿇(h.gi.쾺쿐());
					this.쿧((byte)0);
					awt[9] = 1;
				}
			}
			else
			{
				ber[index].쿇 = level;
				this.쿧((byte)0);
			}
		}

		/// <summary>
		/// Setter for 쾺, gated by aws[2].
		/// </summary>
		public void 퀖(byte index, byte level)
		{
			if(level <= bes[index].쾺)
			{
				if(aws[2] == 0)
				{
					if(bec < 100){ return; }
					bec -= 100;
					beq[index].쾺 = level;
					bee += 100;
					this.쿇(index, 100);
					global::쿇.퀘.쿇(h.gi.쾺쿐());
					this.쿧((byte)0);
					aws[2] = 1;
				}
				else
				{
					beq[index].쾺 = level;
					this.쿧((byte)0);
				}
			}
		}
		/// <summary>
		/// 쾺 rates: type 2 at limit 0 costs 1000, and type 4 at limit 3 costs 24000.
		/// </summary>
		public int 퀪(byte index)
		{
			switch(bes[index].쿇)
			{
				case 2 : return ((bes[index].쾺 + 1) * 1000);
				case 1 : return ((bes[index].쾺 + 1) * 2000);
				case 3 : return ((bes[index].쾺 + 1) * 4000);
				case 4 : return ((bes[index].쾺 + 1) * 6000);
				case 5 : return ((bes[index].쾺 + 1) * 8000);
				case 6 : return ((bes[index].쾺 + 1) * 10000);
			}
			return 0;
		}
		/// <summary>
		/// Setter for 퀦, gated by aws[3]. Its paid branch also clears eight extra digits when the
		/// new 퀦 is 0, the same rule the decoder applies.
		/// </summary>
		public void 퀑(byte index, byte level)
		{
			if(level <= bes[index].퀦)
			{
				if(aws[3] == 0)
				{
					if(bec < 100){ return; }
					bec -= 100;
					beq[index].퀦 = level;
					bee += 100;
					this.쿇(index, 100);
					global::쿇.퀘.쿇(h.gi.쾺쿐());
					if(beq[index].퀦 == 0)
					{
						ber[index].퀉 = 0;
						ber[index].퀄 = 0;
						ber[index].쾺 = 0;
						ber[index].퀦 = 0;
						ber[index].퀖 = 0;
						ber[index].퀑 = 0;
						ber[index].퀠 = 0;
						ber[index].퀳 = 0;
					}
					this.쿧((byte)0);
					aws[3] = 1;
				}
				else
				{
					beq[index].퀦 = level;
					this.쿧((byte)0);
				}
			}
		}
		/// <summary>
		/// 퀦 rates match 퀳's: type 1 at limit 2 costs 9000.
		/// </summary>
		public int 퀩(byte index)
		{
			switch(bes[index].쿇)
			{
				case 2 : return ((bes[index].퀦 + 1) * 1500);
				case 1 : return ((bes[index].퀦 + 1) * 3000);
				case 3 : return ((bes[index].퀦 + 1) * 6000);
				case 4 : return ((bes[index].퀦 + 1) * 8000);
				case 5 : return ((bes[index].퀦 + 1) * 10000);
				case 6 : return ((bes[index].퀦 + 1) * 12000);
			}
			return 0;
		}
		/// <summary>
		/// Upgrades the 쾺 limit at 퀪's price.
		/// </summary>
		public void 퀔(byte index)
		{
			if(bec >= this.퀪(index) && bes[index].쾺 < 9)
			{
				bec -= this.퀪(index);
				int cost = this.퀪(index);
				bes[index].쾺 += 1;
				beq[index].쾺 = bes[index].쾺;
				this.쿇(index, cost);
				global::쿇.퀘.쿇(h.gi.쾺쿘() + bes[index].쿇);
				global::쿇.퀘.퀉(h.gi.쾺쿚(), cost);
				this.쿧((byte)0);
			}
		}
		/// <summary>
		/// Upgrades the 퀦 limit at 퀩's price; its two 퀘 calls run in the reverse order of the other
		/// upgrades.
		/// </summary>
		public void 퀍(byte index)
		{
			if(bec >= this.퀩(index) && bes[index].퀦 < 9)
			{
				bec -= this.퀩(index);
				int cost = this.퀩(index);
				bes[index].퀦 += 1;
				beq[index].퀦 = bes[index].퀦;
				this.쿇(index, cost);
				global::쿇.퀘.퀉(h.gi.쾺쿚(), cost);
				global::쿇.퀘.쿇(h.gi.쾺쿏() + bes[index].쿇);
				this.쿧((byte)0);
			}
		}

		/// <summary>
		/// Setter for 퀄, gated by aws[1].
		/// </summary>
		public void 쿌(byte index, byte level)
		{
			if(level <= bes[index].퀄)
			{
				if(aws[1] == 0)
				{
					if(bec < 100){ return; }
					bec -= 100;
					beq[index].퀄 = level;
					bee += 100;
					this.쿇(index, 100);
					global::쿇.퀘.쿇(h.gi.쾺쿐());
					this.쿧((byte)0);
					aws[1] = 1;
				}
				else
				{
					beq[index].퀄 = level;
					this.쿧((byte)0);
				}
			}
		}
		/// <summary>
		/// 퀄 has the highest rates: type 1 at limit 3 costs 4 × 3200 = 12800.
		/// </summary>
		public int 쿀(byte index)
		{
			switch(bes[index].쿇)
			{
				case 2 : return ((bes[index].퀄 + 1) * 1600);
				case 1 : return ((bes[index].퀄 + 1) * 3200);
				case 3 : return ((bes[index].퀄 + 1) * 6400);
				case 4 : return ((bes[index].퀄 + 1) * 8500);
				case 5 : return ((bes[index].퀄 + 1) * 11000);
				case 6 : return ((bes[index].퀄 + 1) * 15000);
			}
			return 0;
		}
	}
}
