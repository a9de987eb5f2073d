/*
 * Launches race modes from the menu, posts player data and actions to a web endpoint, picks random
 * or next-in-order stages, and draws the tutorial overlay. Each launcher first records the mode in
 * bwl and keeps bwl and the menu alive across the scene load. In networked play it passes the
 * choice to networkController or bik. If bwl.쿧() is false it then parks the level in byg and
 * returns, with a delayed Invoke scheduled. Otherwise it calls 퀍 to enter the loading phase, sets
 * difficulty and options on bwl and starts the race. All requests start from NewUserForm's two
 * identity fields and are sent as WWW posts awaited by coroutines.
 */
using UnityEngine;
using System;
using LitJson;

public partial class menu : MonoBehaviour {

	/// <summary>
	/// Launches mode 6. In network mode 3 the choice goes through bik; in other networked modes it
	/// goes through networkController, and only when byl is set. In both cases bsw + 1 is passed.
	/// </summary>
	public void 쿌(int i) {
		bwl.awg = bsx;
		bwl.bih = false;
		bwl.퀟(6);
		DontDestroyOnLoad(bwl);
		DontDestroyOnLoad(this);
		
		if (bwl.쿉() > 0) {
			if(bwl.쿉() == 3)
			{
				global::쿇.퀞.bik.쿇(6, i, 0, bsw + 1);

				// While bwl.쿧() is false the race cannot start yet, so the level is kept in byg
				// for the delayed call.
				if(bwl.쿧() == false)
				{
					byg = i;
					Invoke(h.gi.퀉쿸(), 1.0f);
					return;
				}
			}
			else
			{			
				GameObject objNetwork = GameObject.Find(h.gi.쿼());
				if(byl)
					objNetwork.GetComponent<networkController>().쿇(6, i, 0, bsw + 1);
				
				DontDestroyOnLoad(objNetwork);
				
				if(bwl.쿧() == false)
				{
					// Only the server marks cdx as 9. It stamps cgg with the current time only the
					// first time, since 0 means not yet stamped.
					if(Network.isServer)
					{
						objNetwork.GetComponent<networkController>().cdx = 9;
					}
					if(Network.isServer && objNetwork.GetComponent<networkController>().cgg == 0)
					{
						objNetwork.GetComponent<networkController>().cgg = Time.realtimeSinceStartup;
					}
					
					byg = i;
					// Only the server schedules the delayed call; clients just return and wait.
					if(Network.isServer)
						Invoke(h.gi.퀉쿸(), 1.0f);
					return;
				}
			}
		}

		// 퀍 must run before bwl is configured, because it switches the menu into the loading phase
		// and starts the loading coroutine.
		퀍();

		bwl.퀖(bsw + 1);
		// Networked races get an even difficulty and solo races an odd one. For example, bsk 3
		// gives 6 networked and 7 solo.
		if (bwl.쿉() > 0) {
			bwl.쿎((byte)(bsk*2));
		} else {
			bwl.쿎((byte)(bsk*2+1));
		}
		bwl.퀄(i);

		bwl.퀉(false);
	}

	/// <summary>
	/// Replays the mode 3 launch using the parked byg and the values bwl.퀏() and bwl.쿛() give.
	/// </summary>
	private void f() {
		쿇(byg, bwl.퀏(), bwl.쿛());
	}

	/// <summary>
	/// Launches mode 3, storing level and grade in bwl first. The network call sends grade before
	/// level. When the launch goes ahead, bwl.퀖(1) and a difficulty of 0 are fixed.
	/// </summary>
	public void 쿇(int i, byte level, byte grade) {
		bwl.awg = bsx;
		bwl.bih = false;
		bwl.퀟(3);
		bwl.쿦(level);
		bwl.쿪(grade);
		DontDestroyOnLoad(bwl);
		DontDestroyOnLoad(this);

		if (bwl.쿉() > 0) {
			GameObject objNetwork = GameObject.Find(h.gi.쿼());
			if(byl)
				objNetwork.GetComponent<networkController>().쿇(3, i, (int)grade, (int)level);

			DontDestroyOnLoad(objNetwork);

			if(bwl.쿧() == false)
			{
				if(Network.isServer)
				{
					objNetwork.GetComponent<networkController>().cdx = 9;
				}
				if(Network.isServer && objNetwork.GetComponent<networkController>().cgg == 0)
				{
					objNetwork.GetComponent<networkController>().cgg = Time.realtimeSinceStartup;
				}

				byg = i;
				if(Network.isServer)
					Invoke(h.gi.퀡(), 1.0f);
				return;
			}
		}

		퀍();

		bwl.퀖(1);
		bwl.쿎((byte)0);
		bwl.쾺(i);

		bwl.퀉(false);
	}

	/// <summary>
	/// Returns bnx on the first call and btp on every later call.
	/// </summary>
	public string getAgentID() {
		if (byn) {
			return btp;
		} else {
			byn = true;
			return bnx;
		}
	}

	public void PlayClick() {
		audio.mute = false;
		audio.PlayOneShot(bnu);
	}

	/// <summary>
	/// The delayed Invoke lets the click sound start before the next step runs.
	/// </summary>
	public void PlayClickAndContinue() {
		audio.mute = false;
		audio.PlayOneShot(bnu);
		Invoke(h.gi.쿌쿹(), 0.2f);
	}

	public void MuteAudio() {
		audio.mute = true;
	}

	public void PlaySounds(int i, bool fade, System.Action callback) {
		audio.PlayOneShot(bnu);

		// With fade set, the callback is handed to CameraFade for a 0.5 s fade to black. Otherwise
		// the callback runs at once.
		if (fade) {
			global::쿇.CameraFade.StartAlphaFade(Color.black, false, 0.5f, 0f, callback);
		} else {
			callback();
		}
	}

	/// <summary>
	/// Every request form starts with these two identity fields from 쿝().
	/// </summary>
	private WWWForm NewUserForm() {
		WWWForm form = new WWWForm();
		form.AddField(h.gi.퀉쿼(), global::쿇.퀞.쿝().쿪());
		form.AddField(h.gi.퀉퀊(), global::쿇.퀞.쿝().쿓());
		return form;
	}

	private void SendUserData() {
		var user = global::쿇.퀞.쿝();
		WWWForm form = NewUserForm();
		// bwl.쿽 is set to 2 before the player's figures are read into the form.
		bwl.쿽((byte)2);
		form.AddField(h.gi.퀉퀱(), user.퀰());
		form.AddField(h.gi.퀃(), (int)user.퀡());
		form.AddField(h.gi.쿞(), user.퀟());
		form.AddField(h.gi.퀲(), user.쿒());
		form.AddField(h.gi.퀉쿧(), user.쿤());
		form.AddField(h.gi.퀉쿑(), user.퀃());
		form.AddField(h.gi.퀉쿠(), user.쿳());
		form.AddField(h.gi.퀉쿡(), (int)user.퀊());
		form.AddField(h.gi.쿑(), (int)user.쿻());
		form.AddField(h.gi.퀉쿯(), user.퀥());
		// This float is sent scaled by 10 and truncated, so 3.47 becomes 34.
		form.AddField(h.gi.쿠(), (int)(user.퀑(user.쿼()) * 10f));
		form.AddField(h.gi.퀉퀯(), (int)user.퀪());
		form.AddField(h.gi.퀉쿃(), user.쿕());
		form.AddField(h.gi.퀉쿞(), user.퀒());

		// bwl.bhu is the base address; each request appends its own path from h.gi.
		WWW www = new WWW(bwl.bhu + h.gi.쿌쿰(), form);
		StartCoroutine(WaitUserDataUpload(www));
	}

	private void PostUserAction(WWWForm form, int action) {
		// The action code goes in field 쿝, and every action shares the same path as the market and
		// challenge requests.
		form.AddField(h.gi.쿝(), action);
		WWW www = new WWW(bwl.bhu + h.gi.쿌퀚(), form);
		StartCoroutine(WaitUserActionResult(www));
	}

	// Bike market (az) and ghost challenge (ba) requests, posted like the user actions: 9 offers, 10 quote (field 쿑 slot),
	// 11 sell (쿑 slot), 12 buy (쿠 offer id), 13 challenge info (action numbers agreed with the server stand-in).
	private void MarketAction(int action, string field, int value) {
		// A null field sends only the action code. byp is set to true as the request starts.
		WWWForm form = NewUserForm();
		if (field != null)
			form.AddField(field, value);
		form.AddField(h.gi.쿝(), action);
		byp = true;
		StartCoroutine(WaitMarketResult(new WWW(bwl.bhu + h.gi.쿌퀚(), form)));
	}

	private void RequestChallenge() {
		WWWForm form = NewUserForm();
		// Action 13 carries no field beyond the identity pair.
		form.AddField(h.gi.쿝(), 13);
		StartCoroutine(WaitChallengeInfo(new WWW(bwl.bhu + h.gi.쿌퀚(), form)));
	}

	/// <summary>
	/// Actions 1, 2, 5 and 6 add the same 퀉퀱 value from 쿿(2). Action 7 adds 퀃, and actions 3, 4 and
	/// 8 add nothing.
	/// </summary>
	private void SendAction1() {
		WWWForm form = NewUserForm();
		form.AddField(h.gi.퀉퀱(), global::쿇.퀞.쿝().쿿(2));
		PostUserAction(form, 1);
	}

	private void SendAction3() {
		PostUserAction(NewUserForm(), 3);
	}

	private void SendAction2() {
		WWWForm form = NewUserForm();
		form.AddField(h.gi.퀉퀱(), global::쿇.퀞.쿝().쿿(2));
		PostUserAction(form, 2);
	}

	private void SendAction4() {
		PostUserAction(NewUserForm(), 4);
	}

	private void SendAction5() {
		WWWForm form = NewUserForm();
		form.AddField(h.gi.퀉퀱(), global::쿇.퀞.쿝().쿿(2));
		PostUserAction(form, 5);
	}

	private void SendAction7() {
		WWWForm form = NewUserForm();
		form.AddField(h.gi.퀃(), (int)global::쿇.퀞.쿝().퀡());
		PostUserAction(form, 7);
	}

	private void SendAction6() {
		WWWForm form = NewUserForm();
		form.AddField(h.gi.퀉퀱(), global::쿇.퀞.쿝().쿿(2));
		PostUserAction(form, 6);
	}

	private void SendAction8() {
		PostUserAction(NewUserForm(), 8);
	}

	/// <summary>
	/// BitConverter reads in the machine's byte order: 8 bytes from offset here, 4 bytes in 퀉.
	/// </summary>
	private ulong 쿇(byte[] data, int offset) {
		return BitConverter.ToUInt64(data, offset);
	}

	private uint 퀉(byte[] data, int offset) {
		return BitConverter.ToUInt32(data, offset);
	}

	/// <summary>
	/// Picks a random stage kind 0..6, since the int Range max is exclusive, plus random options.
	/// It then builds the same bsm key that BuildStageLevelTable uses. If the stored requirement
	/// exceeds bsn, it draws again by calling itself.
	/// </summary>
	private void StartRandomStage() {
		// In bcx mode a set bth is cleared and pushed to bwl, and bwl.쿽 is set to 2.
		if (bwl.bcx) {
			if (bth) {
				bth = false;
				bwl.쾺(bth);
			}
			bwl.쿽((byte)2);
		}

		int index;
		int kind = UnityEngine.Random.Range(0, 7);
		switch (kind) {
		case 0:
			index = UnityEngine.Random.Range(0, bzb.Length);
			// Kind 0 keys are 1-based, so bzb index 0 gives key 1.
			bwl.bfp = index + 1;
			if ((byte)bsm[bwl.bfp] > bsn) {
				StartRandomStage();
			} else {
				퀦(bzb[index]);
			}
			break;
		case 1:
			index = UnityEngine.Random.Range(0, bza.Length);
			bsw = UnityEngine.Random.Range(0, 3);
			bsk = UnityEngine.Random.Range(0, 7);
			// Kinds 1, 3, 4, 5 and 6 use key (kind) * 10000 + index. This matches the table's
			// (type - 1) * 10000 for stage types 2, 4, 5, 6 and 7.
			bwl.bfp = 10000 + index;
			if ((byte)bsm[bwl.bfp] > bsn) {
				StartRandomStage();
			} else {
				퀠(bza[index]);
			}
			break;
		case 2:
			int skill = bzc[UnityEngine.Random.Range(0, bzc.Length)];
			int level = UnityEngine.Random.Range(1, 4);
			int grade = 0;
			if (skill == 11) {
				grade = UnityEngine.Random.Range(0, 5);
			} else if (skill == 12) {
				grade = UnityEngine.Random.Range(0, 3);
			} else if (skill == 13) {
				grade = UnityEngine.Random.Range(0, 3);
			}
			// grade * 3 + level stays within 1..15, so each skill fits in its block of 16. For
			// example, skill 11, grade 4 and level 3 give 20000 + 176 + 15 = 20191.
			bwl.bfp = 20000 + skill * 16 + (grade * 3 + level);
			if ((byte)bsm[bwl.bfp] > bsn) {
				StartRandomStage();
			} else {
				쿇(skill, (byte)level, (byte)grade);
			}
			break;
		case 3:
			index = UnityEngine.Random.Range(0, bza.Length);
			bsk = UnityEngine.Random.Range(0, 7);
			bwl.bfp = 30000 + index;
			if ((byte)bsm[bwl.bfp] > bsn) {
				StartRandomStage();
			} else {
				퀳(bza[index]);
			}
			break;
		case 4:
			index = UnityEngine.Random.Range(0, bza.Length);
			bwl.bfp = 40000 + index;
			if ((byte)bsm[bwl.bfp] > bsn) {
				StartRandomStage();
			} else {
				퀖(bza[index]);
			}
			break;
		case 5:
			index = UnityEngine.Random.Range(0, bza.Length);
			bsw = UnityEngine.Random.Range(0, 3);
			bsk = UnityEngine.Random.Range(0, 7);
			bwl.bfp = 50000 + index;
			if ((byte)bsm[bwl.bfp] > bsn) {
				StartRandomStage();
			} else {
				쿌(bza[index]);
			}
			break;
		case 6:
			index = UnityEngine.Random.Range(0, bza.Length);
			bsw = UnityEngine.Random.Range(0, 3);
			bwl.bfp = 60000 + index;
			if ((byte)bsm[bwl.bfp] > bsn) {
				StartRandomStage();
			} else {
				퀑(bza[index]);
			}
			break;
		}
	}

	/// <summary>
	/// Scans row 퀡() - 1 from 255 down to the last cleared slot and returns its index plus 1. A
	/// last clear at 4 gives 5, and no clears give 0. StartNextStage uses the result as the next
	/// stage index.
	/// </summary>
	private int GetClearedStageCount() {
		int index = 255;
		for (; index >= 0; index--) {
			if (bwl.bfl[bwl.퀡() - 1, index] > 0)
				break;
		}
		index++;
		return index;
	}

	/// <summary>
	/// Returns the index of the first unopened slot plus 1. A first zero at 3 gives 4, and a fully
	/// open row gives 257.
	/// </summary>
	private int GetOpenStageCount() {
		int index = 0;
		for (; index <= 255; index++) {
			if (bwl.bfm[bwl.퀡() - 1, index] == 0)
				break;
		}
		index++;
		return index;
	}

	/// <summary>
	/// Same scan as GetClearedStageCount, but bounded by bsq over bfn.
	/// </summary>
	private int GetClearedEventCount() {
		int index = bsq;
		for (; index >= 0; index--) {
			if (bwl.bfn[bwl.퀡() - 1, index] > 0)
				break;
		}
		index++;
		return index;
	}

	private int GetOpenEventCount() {
		int index = 0;
		for (; index <= bsq; index++) {
			if (bwl.bfo[bwl.퀡() - 1, index] == 0)
				break;
		}
		index++;
		return index;
	}

	/// <summary>
	/// Checks the player against the next stage's ranges, bwl.퀰() in [쾺, 퀦] and 퀑(쿼()) in [퀠, 퀳].
	/// The first failed bound sets bua to a message and sets bub. If all bounds pass, it launches
	/// the stage by its type.
	/// </summary>
	private void StartNextStage() {
		bool blocked = false;
		int reason = 0;
		int stage = GetClearedStageCount();
		string requirement = string.Empty;

		if (bwl.퀰() < bsr[stage].쾺 || bwl.퀰() > bsr[stage].퀦 || bwl.퀑(bwl.쿼()) > bsr[stage].퀳 || bwl.퀑(bwl.쿼()) < bsr[stage].퀠) {
			if (bwl.퀰() < bsr[stage].쾺) {
				requirement = h.gi.퀑퀋() + bsr[stage].쾺;
				reason = 1;
			} else if (bwl.퀰() > bsr[stage].퀦) {
				requirement = h.gi.퀑퀋() + bsr[stage].퀦;
				reason = 2;
			} else if (bwl.퀑(bwl.쿼()) < bsr[stage].퀠) {
				requirement = h.gi.퀑쾻() + bsr[stage].퀠;
				reason = 3;
			} else if (bwl.퀑(bwl.쿼()) > bsr[stage].퀳) {
				requirement = h.gi.퀑쾻() + bsr[stage].퀳;
				reason = 4;
			}
			blocked = true;
		}

		if (blocked) {
			if (reason == 1) {
				bua = h.gi.퀑쿉() + requirement;
			} else if (reason == 2) {
				bua = h.gi.퀑퀱() + requirement;
			} else if (reason == 3) {
				bua = h.gi.퀑쿧() + requirement;
			} else if (reason == 4) {
				bua = h.gi.퀑쿑() + requirement;
			} else if (reason == 5) {
				bua = h.gi.퀑쿠();
			}
			bub = true;
		} else {
			// Type 3 is the skill mode: bsw becomes -1, and 퀉 and 퀄 are passed as level and grade.
			// For other types bsw is 퀉 - 1.
			if (bsr[stage].쿇 == 3) {
				bsw = -1;
			} else {
				bsw = bsr[stage].퀉 - 1;
			}
			bsk = bsr[stage].퀄;

			if (bsr[stage].쿇 == 1) {
				퀦(bsr[stage].aqs);
			} else if (bsr[stage].쿇 == 2) {
				퀠(bsr[stage].aqs);
			} else if (bsr[stage].쿇 == 3) {
				bsk = 0;
				쿇(bsr[stage].aqs, bsr[stage].퀉, bsr[stage].퀄);
			} else if (bsr[stage].쿇 == 4) {
				퀳(bsr[stage].aqs);
			} else if (bsr[stage].쿇 == 5) {
				퀖(bsr[stage].aqs);
			} else if (bsr[stage].쿇 == 6) {
				쿌(bsr[stage].aqs);
			} else if (bsr[stage].쿇 == 7) {
				퀑(bsr[stage].aqs);
			}

			bwl.bfr = stage;
			// bfw is lowered to the midpoint of the 쾺–퀦 range only when the player's value is
			// above it. For example, a range of 10..30 gives 20, so a value of 25 sets bfw to 20
			// while 15 leaves it unchanged.
			int middle = (bsr[stage].퀦 + bsr[stage].쾺) / 2;
			if (middle < bwl.퀰()) {
				bwl.bfw = middle;
			}
		}
	}

	/// <summary>
	/// Maps each of the bsq stages to its requirement 쾺 under the same keys StartRandomStage
	/// builds. Type 1 uses the last matching bzb index plus 1. The other types use the last
	/// matching bza index, and an absent level also gives 0. Only the first stage per key is kept.
	/// </summary>
	private void BuildStageLevelTable() {
		for (int n = 0; n < bsq; n++) {
			int key = 0;
			if (bsr[n].쿇 == 1) {
				int found = 0;
				for (int k = 0; k < bzb.Length; k++) {
					if (bzb[k] == bsr[n].aqs)
						found = k + 1;
				}
				key = found;
			} else if (bsr[n].쿇 == 2 || bsr[n].쿇 == 4 || bsr[n].쿇 == 5 || bsr[n].쿇 == 6 || bsr[n].쿇 == 7) {
				int found = 0;
				for (int k = 0; k < bza.Length; k++) {
					if (bza[k] == bsr[n].aqs)
						found = k;
				}
				key = (bsr[n].쿇 - 1) * 10000 + found;
			} else if (bsr[n].쿇 == 3) {
				key = 20000 + bsr[n].aqs * 16 + (bsr[n].퀄 * 3 + bsr[n].퀉);
			}

			if (!bsm.ContainsKey(key)) {
				bsm.Add(key, bsr[n].쾺);
			}
		}
		bsm.Add(29, (byte)99);
		bsm.Add(30, (byte)99);
	}

	void OnApplicationPause(bool pause) {
		// On resume, immersive mode is reapplied when bah is set, and 쿝().t() is called.
		if (!pause) {
			print(h.gi.쿌퀜());
			if (bwl.bah) {
				global::쿇.SystemUiMode.EnableImmersive();
			}
			global::쿇.퀞.쿝().t();
		}
	}

	public void ApplyGraphicsSettings() {
		// A scale above 1 shrinks the render resolution and bam. For example, 1920x1080 with 1.5
		// gives 1280x720.
		if (bwl.퀎() > 1f) {
			Screen.SetResolution((int)(bwl.baj / bwl.퀎()), (int)(bwl.bak / bwl.퀎()), false);
			bwl.bam = (int)(bto / bwl.퀎());
		}

		// Mode 1 runs at 60 fps with quality bbn. Mode 0 runs at 30 fps and mode 2 uncapped, using
		// quality bbn + 4 and bbn + 8 respectively when bbn is above 1. Update's idle drop uses
		// the same offsets.
		if (bwl.퀐() == 1) {
			Application.targetFrameRate = 60;
			QualitySettings.SetQualityLevel(bwl.bbn);
		} else if (bwl.퀐() == 0) {
			Application.targetFrameRate = 30;
			if (bwl.bbn > 1) {
				QualitySettings.SetQualityLevel(bwl.bbn + 4);
			} else {
				QualitySettings.SetQualityLevel(bwl.bbn);
			}
		} else if (bwl.퀐() == 2) {
			Application.targetFrameRate = -1;
			if (bwl.bbn > 1) {
				QualitySettings.SetQualityLevel(bwl.bbn + 8);
			} else {
				QualitySettings.SetQualityLevel(bwl.bbn);
			}
		}
	}

	/// <summary>
	/// If bwl.퀄 accepts slot btr[i], it prepares the load and enters the loading phase. It then
	/// restarts level 퀩() through the call matching mode 쿷(): 퀉 for 1, 쾺 for 3 and 퀄 for the rest.
	/// It returns to screen 0.
	/// </summary>
	private bool TryResumeSlot(int i) {
		if (bwl.퀄(btr[i].쿇)) {
			쾺();
			DontDestroyOnLoad(bwl);
			DontDestroyOnLoad(this);
			StopAllCoroutines();
			퀍();

			if (bwl.쿷() == 1) {
				bwl.퀉(bwl.퀩());
			} else if (bwl.쿷() == 2) {
				bwl.퀄(bwl.퀩());
			} else if (bwl.쿷() == 3) {
				bwl.쾺(bwl.퀩());
			} else if (bwl.쿷() == 4) {
				bwl.퀄(bwl.퀩());
			} else if (bwl.쿷() == 5) {
				bwl.퀄(bwl.퀩());
			} else if (bwl.쿷() == 6) {
				bwl.퀄(bwl.퀩());
			} else if (bwl.쿷() == 7) {
				bwl.퀄(bwl.퀩());
			}

			bwl.퀉(false);
			bsx = 0;
			return true;
		}
		return false;
	}

	private void DrawTutorial() {
		GUI.enabled = true;
		if (bwl.bgs <= 0)
			return;

		// bvt ramps from 0 to 1 by 0.01 per call and then wraps. It is used as the blue and alpha
		// of the next button, so that button blinks.
		if (bvt >= 1f) {
			bvt = 0f;
		} else {
			bvt += 0.01f;
		}

		GUI.color = new Color(0.6f, 0.5f, 0.5f, 0.6f);
		GUI.Label(new Rect(-224f, btm - 952f, 1680f, 1120f), string.Empty, h.gi.퀳퀜());
		GUI.color = new Color(1f, 1f, 1f, 1f);

		// The skip button moves for steps 6–8 and is hidden at step 9. Skipping sets bgs and 쿧 to
		// 0.
		if (bwl.bgs == 6) {
			if (GUI.Button(new Rect(56f, btm - 112f, 560f, 112f), bwm.쿇(h.gi.퀳쿷()))) {
				PlayClick();
				bwl.bgs = 0;
				bwl.쿧((byte)0);
			}
		} else if (bwl.bgs == 7) {
			if (GUI.Button(new Rect(644f, btm - 112f, 560f, 112f), bwm.쿇(h.gi.퀳쿷()))) {
				PlayClick();
				bwl.bgs = 0;
				bwl.쿧((byte)0);
			}
		} else if (bwl.bgs == 8) {
			if (GUI.Button(new Rect(728f, btm - 112f, 560f, 112f), bwm.쿇(h.gi.퀳쿷()))) {
				PlayClick();
				bwl.bgs = 0;
				bwl.쿧((byte)0);
			}
		} else if (bwl.bgs != 9) {
			if (GUI.Button(new Rect(504f, btm - 112f, 560f, 112f), bwm.쿇(h.gi.퀳쿷()))) {
				PlayClick();
				bwl.bgs = 0;
				bwl.쿧((byte)0);
			}
		}

		switch (bwl.bgs) {
		case 1:
			DrawShadowLabel(new Rect(504f, (float)this.쿇(180f), 644f, 280f), bwm.쿇(h.gi.퀳쿩()), h.gi.퀳쿙(), true, 1);
			GUI.color = new Color(1f, 1f, bvt, bvt);
			// The button's y shrinks as bao grows. For example, bao 1 gives 160 - 80 = 80, so it
			// sits at btm - 224.
			if (Input.GetKeyDown(h.gi.퀄쿋()) || GUI.Button(new Rect(140f, btm - (160 - (int)(160f * bwl.bao / 2f)) * 2.8f, 252f, 112f), bwm.쿇(h.gi.퀳쿴()))) {
				PlayClick();
				bwl.bgs += 1;
			}
			break;
		case 2:
			DrawShadowLabel(new Rect(728f, (float)this.쿇(165f), 448f, 224f), bwm.쿇(h.gi.쿌퀞()), h.gi.퀳쿙(), true, 1);
			GUI.color = new Color(1f, 1f, bvt, bvt);
			if (Input.GetKeyDown(h.gi.쿒()) || GUI.Button(new Rect(392f, btm - (160 - (int)(160f * bwl.bao / 2f)) * 2.8f, 252f, 112f), h.gi.쿌쿙())) {
				PlayClick();
				bwl.bgs += 1;
			}
			break;
		case 3:
			DrawShadowLabel(new Rect(140f, (float)this.쿇(165f), 448f, 280f), bwm.쿇(h.gi.쿌쿬()), h.gi.퀳쿙(), true, 2);
			GUI.color = new Color(1f, 1f, bvt, bvt);
			if (Input.GetKeyDown(h.gi.쿽()) || GUI.Button(new Rect(644f, btm - (160 - (int)(160f * bwl.bao / 2f)) * 2.8f, 252f, 112f), bwm.쿇(h.gi.쿌퀁()))) {
				PlayClick();
				bwl.bgs += 1;
			}
			break;
		case 4:
			DrawShadowLabel(new Rect(280f, (float)this.쿇(165f), 560f, 224f), bwm.쿇(h.gi.쿌쾹()), h.gi.퀳쿙(), true, 2);
			GUI.color = new Color(1f, 1f, bvt, bvt);
			if (Input.GetKeyDown(h.gi.쿞()) || GUI.Button(new Rect(896f, btm - (160 - (int)(160f * bwl.bao / 2f)) * 2.8f, 252f, 112f), bwm.쿇(h.gi.쿫()))) {
				PlayClick();
				bwl.bgs += 1;
			}
			break;
		case 5:
			DrawShadowLabel(new Rect(504f, (float)this.쿇(145f), 560f, 336f), bwm.쿇(h.gi.쿌쿷()), h.gi.퀳쿙(), true, 1);
			GUI.color = new Color(1f, 1f, bvt, bvt);
			if (Input.GetKeyDown(h.gi.퀰()) || GUI.Button(new Rect(140f, btm - (120 - (int)(120f * bwl.bao / 2f)) * 2.8f, 252f, 112f), bwm.쿇(h.gi.쿌퀏()))) {
				PlayClick();
				bwl.bgs += 1;
			}
			break;
		case 6:
			DrawShadowLabel(new Rect(728f, (float)this.쿇(150f), 476f, 448f), bwm.쿇(h.gi.쿌쿛()), h.gi.퀳쿙(), true, 1);
			GUI.color = new Color(1f, 1f, bvt, bvt);
			if (Input.GetKeyDown(h.gi.퀑퀩()) || GUI.Button(new Rect(392f, btm - (120 - (int)(120f * bwl.bao / 2f)) * 2.8f, 252f, 112f), bwm.쿇(h.gi.퀉쿊()))) {
				PlayClick();
				bwl.bgs += 1;
			}
			break;
		case 7:
			DrawShadowLabel(new Rect(112f, (float)this.쿇(145f), 504f, 392f), bwm.쿇(h.gi.쿌퀐()), h.gi.퀳쿙(), true, 2);
			GUI.color = new Color(1f, 1f, bvt, bvt);
			if (Input.GetKeyDown(h.gi.퀲()) || GUI.Button(new Rect(644f, btm - (120 - (int)(120f * bwl.bao / 2f)) * 2.8f, 252f, 112f), bwm.쿇(h.gi.쿌퀎()))) {
				PlayClick();
				bwl.bgs += 1;
			}
			break;
		case 8:
			DrawShadowLabel(new Rect(112f, (float)this.쿇(140f), 728f, 392f), bwm.쿇(h.gi.쿌쿜()), h.gi.퀳쿙(), true, 2);
			GUI.color = new Color(1f, 1f, bvt, bvt);
			if (Input.GetKeyDown(h.gi.쿑()) || GUI.Button(new Rect(896f, btm - (120 - (int)(120f * bwl.bao / 2f)) * 2.8f, 252f, 112f), bwm.쿇(h.gi.쿌쿩()))) {
				PlayClick();
				bwl.bgs += 1;
			}
			break;
		case 9:
			GUI.color = new Color(0.6f, 0.9f, 0.7f, 0.9f);
			GUI.Label(new Rect(-14f, btm - 434f, 1302f, 336f), string.Empty, h.gi.퀳퀜());
			DrawShadowLabel(new Rect(154f, btm - 380.8f, 1120f, 336f), bwm.쿇(h.gi.쿌쿴()), h.gi.퀳쿙(), false, 0);
			GUI.color = new Color(1f, 1f, bvt, bvt);
			if (GUI.Button(new Rect(672f, btm - (200 - (int)(200f * bwl.bao / 2f)) * 2.8f, 140f, 98f), bwm.쿇(h.gi.퀳쿳()))) {
				PlayClick();
				bwl.bgs += 1;
			}
			break;
		default:
			// Any step past 9, including the 10 reached by step 9's button, ends the tutorial.
			bwl.bgs = 0;
			break;
		}
	}

	/// <summary>
	/// When framed, it draws the frame 130 left and 84 above the text area, with its size enlarged
	/// by 210 by 56; frame selects the style. The text is drawn white at an offset of bnp and then
	/// black on top. GUI.color is left black, so callers set it again.
	/// </summary>
	private void DrawShadowLabel(Rect area, string text, string style, bool framed = false, int frame = 0) {
		if (framed) {
			GUI.color = new Color(0.6f, 0.9f, 0.7f, 0.9f);
			Rect frameArea = new Rect(area.left - 130f, area.top - 84f, area.width + 210f, area.height + 56f);
			if (frame == 0) {
				GUI.Label(frameArea, string.Empty, h.gi.퀳퀜());
			} else if (frame == 1) {
				GUI.Label(frameArea, string.Empty, h.gi.쿌쿗());
			} else {
				GUI.Label(frameArea, string.Empty, h.gi.쿌퀗());
			}
		}

		GUI.color = new Color(1f, 1f, 1f, 1f);
		GUI.Label(new Rect(area.left + bnp, area.top + bnp, area.width, area.height), text, style);
		GUI.color = new Color(0f, 0f, 0f, 1f);
		GUI.Label(area, text, style);
	}
}
