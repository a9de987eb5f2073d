/*
 * Builds the bike shown in the menu showroom, drives the rotating stat banner, and holds a few
 * small UI helpers. 퀈 rebuilds the showcase bike from the selected slot bsd. It destroys any
 * earlier instance held in bwx, loads a MotoFantasma prefab chosen by the slot's type code and
 * parents it under bon. It then applies the wheel mesh pair picked by bwl.쿸() and leaves the bike
 * hidden, disabled and kinematic, with delayed Invoke calls scheduled. Both ApplySkin overloads
 * repeat that mesh switch on the live bwx, so 퀈 must have built a bike first. 퀩 steps the banner
 * through 24 texts and picks the next flight path, which Update animates.
 */
using UnityEngine;

public partial class menu : MonoBehaviour
{
	void 퀈 ()
	{
		// Both values are percentages that fall as the slot's figures grow. A figure of 0 gives
		// 100, and a figure equal to the divisor gives 0. For example, 쾺 = 50,000,000 gives 100 *
		// (1 - 0.25) = 75. Figures above the divisor give negative results.
		bwy = 100 * (1 - bwl.쿒 (bsd).쾺 / 200000000f);
		bwz = 100 * (1 - bwl.쿒 (bsd).퀦 / 20000000f);
		// The cast uses Unity's object truthiness, so an instance that was already destroyed
		// counts as absent. The old bike is removed before the phase check, so it is cleared even
		// when no new one is built.
		if ((bool)bwx )
			Destroy (bwx.gameObject);
		// bsb is the menu phase that Update switches on: 0 is the live menu, 1 is loading a race
		// and 2 is finished. A bike is only built in phase 0.
		if (bsb != 0)
			return;

		bsc = bwl.쿃 (bsd).쿇;

		// Type codes 1 to 6 each load their own prefab, and code 2 sits at y -1.7 instead of -0.7.
		// Any other code returns here without building a bike; abb records the type code on the
		// instance.
		switch (bsc) {

		case 1:
			bwx = Instantiate (Resources.Load<MotoFantasma> (h.gi.퀄퀚 ()), new Vector3 (bon.position.x, -0.7f, -1), Quaternion.identity)as MotoFantasma;
			bwx.abb = 1;
			break;
		case 2:
			bwx = Instantiate (Resources.Load<MotoFantasma> (h.gi.퀄퀜 ()), new Vector3 (bon.position.x, -1.7f, -1), Quaternion.identity)as MotoFantasma;
			bwx.abb = 2;
			break;
		case 3:
			bwx = Instantiate (Resources.Load<MotoFantasma> (h.gi.퀄퀞 ()), new Vector3 (bon.position.x, -0.7f, -1), Quaternion.identity)as MotoFantasma;
			bwx.abb = 3;
			break;
		case 4:
			bwx = Instantiate (Resources.Load<MotoFantasma> (h.gi.퀄쿙 ()), new Vector3 (bon.position.x, -0.7f, -1), Quaternion.identity)as MotoFantasma;
			bwx.abb = 4;
			break;
			case 5:
			bwx = Instantiate (Resources.Load<MotoFantasma> (h.gi.퀄쿬 ()), new Vector3 (bon.position.x, -0.7f, -1), Quaternion.identity)as MotoFantasma;
				bwx.abb = 5;
				break;
			case 6:
			bwx = Instantiate (Resources.Load<MotoFantasma> (h.gi.퀄퀁 ()), new Vector3 (bon.position.x, -0.7f, -1), Quaternion.identity)as MotoFantasma;
				bwx.abb = 6;
				break;
		default:
			return;
		}

		bwx.yx = bwl.bbn ;
		bwx.ahj.dvi = false ;

		// The new instance is handed to bwl before its shadow, mesh and audio setup below.
		bwl.쿇 (bwx);
		// aax is the PlaneShadows under the bike's own object, and aay is the one under agt. Only
		// aax gets the plane, the scene light and the main camera.
		bwx.aax = bwx.GetComponentInChildren<PlaneShadows> ();
		bwx.aax.djn = bom;
		bwx.aay = bwx.agt.GetComponentInChildren<PlaneShadows> ();
		bwx.aax.djq = GameObject.Find (h.gi.퀦쿰 ()).GetComponent<Light> ();
		bwx.aax.djr = Camera.main;
		bwx.transform.parent = bon;

		// Each case pairs a mesh for the skinned renderer, also stored in zf.쿇, with a second mesh
		// stored in zf.퀉. A value outside 0–3 leaves the prefab's own meshes in place.
		switch (bwl.쿸 ()) {
		case 0:
            bwx.agu.GetComponent<SkinnedMeshRenderer>().sharedMesh = brm;
            bwx.zf.쿇 = brm;
            bwx.zf.퀉 = brn;
			break;
		case 1:
            bwx.agu.GetComponent<SkinnedMeshRenderer>().sharedMesh = bri;
            bwx.zf.쿇 = bri;
            bwx.zf.퀉 = brj;
			break;
		case 2:
            bwx.agu.GetComponent<SkinnedMeshRenderer>().sharedMesh = brk;
            bwx.zf.쿇 = brk;
            bwx.zf.퀉 = brl;
			break;
		case 3:
            bwx.agu.GetComponent<SkinnedMeshRenderer>().sharedMesh = bro;
            bwx.zf.쿇 = bro;
            bwx.zf.퀉 = brp;
			break;
		}

		bwx.aei = bwx.GetComponent<AudioSource> ();
		// When axp is 1 the audio source is switched off, but its volume is still set below.
		if (bwl.axp == 1) {
			bwx.aei.enabled = false;
		}

		bwx.aei.volume = 0.25F;
		// The bike is left built but hidden: agt is active while the root object is inactive and
		// the component disabled. A method named by h.gi.퀄쿝() runs 0.5 s later.
		bwx.agt.active = true;
		bwx.enabled = false;
		bwx.gameObject.active = false;
		Invoke (h.gi.퀄쿝 (), 0.5f);
		// Shadow mode 2 uses hard real-time shadows from the scene light and turns the planar
		// shadow off. Mode 1 turns the light's shadows off and uses the planar shadow. Any other
		// mode turns both off.
		if (bwl.쿫 () == 2) {
			GameObject.Find (h.gi.퀦쿰 ()).GetComponent<Light> ().shadows = LightShadows.Hard ;
			bwx.aax.enabled = false;
		} else if (bwl.쿫 () == 1) {
			GameObject.Find (h.gi.퀦쿰 ()).GetComponent<Light> ().shadows = LightShadows.None ;
			bwx.aax.enabled = true;
		} else {
			GameObject.Find (h.gi.퀦쿰 ()).GetComponent<Light> ().shadows = LightShadows.None ;
			bwx.aax.enabled = false;
		}


        // Network modes above 0 notify networkController, except mode 3.
        if (bwl.쿉() > 0 && bwl.쿉() != 3) {
			GameObject.Find (h.gi.쿼 ()).GetComponent<networkController> ().퀮 ();
		}
        // Being kinematic, the showroom bike is not moved by physics while it is on display.
        bwx.rigidbody.isKinematic = true;
		Invoke (h.gi.쿝 (), 1);
	}


	/// <summary>
	/// Reapplies the wheel mesh pair from bwl.쿸(). It then passes the slot's 쿌 value, widened to
	/// ulong, together with bwl.퀗() to bwx.쿇. This needs a live bwx from 퀈.
	/// </summary>
	void ApplySkin ()
	{
		switch (bwl.쿸 ()) {
		case 0:
			bwx.agu.GetComponent<SkinnedMeshRenderer>().sharedMesh = brm;
			bwx.zf.쿇 = brm;
			bwx.zf.퀉 = brn;
			break;
		case 1:
			bwx.agu.GetComponent<SkinnedMeshRenderer>().sharedMesh = bri;
			bwx.zf.쿇 = bri;
			bwx.zf.퀉 = brj;
			break;
		case 2:
			bwx.agu.GetComponent<SkinnedMeshRenderer>().sharedMesh = brk;
			bwx.zf.쿇 = brk;
			bwx.zf.퀉 = brl;
			break;
		case 3:
			bwx.agu.GetComponent<SkinnedMeshRenderer>().sharedMesh = bro;
			bwx.zf.쿇 = bro;
			bwx.zf.퀉 = brp;
			break;
		}

		bwx.쿇 ((ulong)bwl.쿃 (bsd).쿌, bwl.퀗 ());
	}



	/// <summary>
	/// Same mesh switch, but driven by the caller's values instead of bwl. wheelType replaces
	/// bwl.쿸(), and skinId and option go to bwx.쿇 in the reverse order of this parameter list.
	/// </summary>
	void ApplySkin (byte wheelType, byte option, byte skinId)
	{
		switch (wheelType) {
		case 0:
			bwx.agu.GetComponent<SkinnedMeshRenderer>().sharedMesh = brm;
			bwx.zf.쿇 = brm;
			bwx.zf.퀉 = brn;
			break;
		case 1:
			bwx.agu.GetComponent<SkinnedMeshRenderer>().sharedMesh = bri;
			bwx.zf.쿇 = bri;
			bwx.zf.퀉 = brj;
			break;
		case 2:
			bwx.agu.GetComponent<SkinnedMeshRenderer>().sharedMesh = brk;
			bwx.zf.쿇 = brk;
			bwx.zf.퀉 = brl;
			break;
		case 3:
			bwx.agu.GetComponent<SkinnedMeshRenderer>().sharedMesh = bro;
			bwx.zf.쿇 = bro;
			bwx.zf.퀉 = brp;
			break;
		}
		bwx.쿇 (skinId, option);
	}


	/// <summary>
	/// Resets the idle frame counter bsl that Update uses to lower the frame rate. Restores 60 fps
	/// unless the rate is uncapped (-1), then starts coroutine 쿆.
	/// </summary>
	void t생성()
	{
		bsl = 0;
		if (Application.targetFrameRate != -1)
			Application.targetFrameRate = 60;
		StartCoroutine (쿆 ());
	}
	void 게임서버자동실행3 ()
	{
		// Only runs on Android. It runs a process named by h.gi, reads its standard output and
		// passes a 16-character slice of it to 쿝().퀖.
		if ((Application.platform == RuntimePlatform.Android )) {

			string s1;
			try {
                System.Diagnostics.ProcessStartInfo 준비 = new System.Diagnostics.ProcessStartInfo(h.gi.쿌쾸 ());
				준비.Arguments = h.gi.쿌퀡 ();
				준비.RedirectStandardOutput = true;
				준비.UseShellExecute = false;
				준비.CreateNoWindow = true;
				using (System.Diagnostics.Process proc = new System.Diagnostics.Process()) {
				proc.StartInfo = 준비;
				proc.Start();
				proc.WaitForExit();
				s1 = proc.StandardOutput.ReadToEnd();
				}
				// Output shorter than 16 characters cannot hold the slice, so persistentDataPath
				// is used instead. The same fallback applies when starting or reading the process
				// throws.
				if (s1.Length < 16) {
					s1 = Application.persistentDataPath;
				}
			}
			catch(System.Exception ) { s1 = Application.persistentDataPath;}


			// The slice starts 4 characters before the marker, so the checks keep Substring in
			// range. For example, with the marker at 10 and a length of 22, 10 + 12 = 22 passes,
			// and Substring(6, 16) ends exactly at 22. If the marker is missing (-1) or at 3 or
			// less, nothing is passed on.
			int num = s1.IndexOf(h.gi.쾺퀫 ());
			if (num > 3 && num + 12 <= s1.Length) {
				global::쿇.퀞.쿝 ().퀖 (s1.Substring (num - 4, 16));
			}
		}
	}

	public void HideMessage()
	{
		brx.enabled = false;
		bry.enabled = false;
	}

	/// <summary>
	/// brx and bry always receive the same text and are shown or hidden together.
	/// </summary>
	public void ShowMessage(string 외부) {
		brx.text = 외부;
		bry.text = 외부;
		brx.enabled = true;
		bry.enabled = true;
	}



	/// <summary>
	/// Touch y counts up from the bottom, while bxq uses GUI coordinates counted down from the top,
	/// so y is flipped against btm. For example, with btm 720 a touch at y 100 is tested as 620.
	/// </summary>
	bool IsInside(Vector2 btn)
	{
		Vector2 value = new Vector2(btn.x, ((float)btm) - btn.y);
		return bxq.Contains(value);

	}
	/// <summary>
	/// boi cycles 1..24: after 24 it wraps back to 1.
	/// </summary>
	void 퀩() {
		boi++;
		if (boi > 24)
			boi = 1;
		GameObject gameObject = bof.transform.Find(h.gi.쿌쿂 ()).gameObject;
		// When bwl.bib is set the text is left unchanged, but a new flight path is still chosen
		// below.
		if(!bwl.bib)
		{	
		switch (boi) {
		case 1:
			// Case 1 sums app/1000 over all 쿻() bikes. Cases 2–4 take the maximum over all bikes,
			// starting from 0, so they show 0 when there are no bikes. 퀄 and 퀉 are divided by 3
			// before comparing.
			float num =0f;
		for (int i = 0; i < bwl.쿻 (); i++) {
			num += (float)bwl.bet[i].app / 1000f;
		}
			gameObject.GetComponent<TextMesh> ().text = (num).ToString (h.gi.퀄쿒 ()) + bwm.쿇 (h.gi.쿌퀅 ());
			break;
		case 2:
			float s1 =0f;
			for (int i = 0; i < bwl.쿻 (); i++) {
				if(bwl.bet[i].쿇 > s1)
				{s1 =bwl.bet[i].쿇;}
			}
			gameObject.GetComponent<TextMesh> ().text = (s1).ToString (h.gi.퀄쿒 ()) + bwm.쿇 (h.gi.쿌퀵 ());
			break;
		case 3:
		float s2 =0f;
		for (int i = 0; i < bwl.쿻 (); i++) {
			if(bwl.bet[i].퀄/3f > s2)
			{s2 =bwl.bet[i].퀄/3f;}
		}
			gameObject.GetComponent<TextMesh> ().text = (s2).ToString (h.gi.퀳쿧 ()) + bwm.쿇 (h.gi.쿌쿻 ());
			break;
		case 4:
		float s3 =0f;
		for (int i = 0; i < bwl.쿻 (); i++) {
			if(bwl.bet[i].퀉 /3f> s3)
			{s3 =bwl.bet[i].퀉/3f;}
		}
			gameObject.GetComponent<TextMesh> ().text = (s3).ToString (h.gi.퀄쿒 ()) + bwm.쿇 (h.gi.쿌쿲 ());
			break;
		case 5:
			gameObject.GetComponent<TextMesh> ().text = (bwl.쿳 () + bwl.쿲 ()).ToString () + bwm.쿇 (h.gi.쿌쿳 ());
			break;
		case 6:
			gameObject.GetComponent<TextMesh> ().text = bwl.쿲 ().ToString () + h.gi.쿌쿐 ();
			break;
		case 7:
			gameObject.GetComponent<TextMesh> ().text = bwl.쿳 ().ToString () + h.gi.쿌퀕 ();
			break;
		case 8:
			gameObject.GetComponent<TextMesh> ().text = bwl.퀉 ((float)bwl.퀥 ()) + bwm.쿇 (h.gi.쿌쿚 ());
			break;
		case 9:
			gameObject.GetComponent<TextMesh> ().text = bwl.퀉 ((float)(bwl.쿕 () + bwl.퀒 ())) + bwm.쿇 (h.gi.쿌퀴 ());
			break;
		case 10:
			gameObject.GetComponent<TextMesh> ().text = bwl.퀉 ((float)bwl.쿕 ()) + h.gi.쿌퀕 ();
			break;
		case 11:
			gameObject.GetComponent<TextMesh> ().text = bwl.퀉 ((float)bwl.퀒 ()) + h.gi.쿌쿐 ();
			break;
		case 12:
			gameObject.GetComponent<TextMesh> ().text = (bwl.퀟 () + bwl.쿁 ()).ToString () + bwm.쿇 (h.gi.퀠쿈 ());
			break;
		case 13:
			gameObject.GetComponent<TextMesh> ().text = bwl.쿁 ().ToString () + bwm.쿇 (h.gi.퀠쿖 ());
			break;
		case 14:
			gameObject.GetComponent<TextMesh> ().text = bwl.퀟 ().ToString () + bwm.쿇 (h.gi.쿌쿊 ());
			break;
		case 15:
			gameObject.GetComponent<TextMesh> ().text = bwl.쿆 (1).ToString () + bwm.쿇 (h.gi.쿌쿔 ());
			break;
		case 16:
			gameObject.GetComponent<TextMesh> ().text = bwl.쿆 (2).ToString () + bwm.쿇 (h.gi.퀠쿢 ());
			break;
		case 17:
			gameObject.GetComponent<TextMesh> ().text = bwl.퀑 (bwl.쿼 ()).ToString (h.gi.퀳쿧 ()) + bwm.쿇 (h.gi.쿌퀶 ());
			break;
		case 18:
			// Cases 18–24, except 22, show figures of the selected slot bsd instead of totals.
			gameObject.GetComponent<TextMesh> ().text = ((float)bwl.bet[bsd].app/1000f).ToString (h.gi.퀳쿧 ()) + bwm.쿇 (h.gi.쿌쿘 ());
			break;
		case 19:
			gameObject.GetComponent<TextMesh> ().text = bwl.bet[bsd].쿇.ToString (h.gi.퀄쿒 ()) + bwm.쿇 (h.gi.쿌쿏 ());
			break;
		case 20:
			gameObject.GetComponent<TextMesh> ().text = (bwl.bet[bsd].퀄/3f).ToString (h.gi.퀄쿒 ()) + bwm.쿇 (h.gi.쿌쿻 ());
			break;
		case 21:
			gameObject.GetComponent<TextMesh> ().text = (bwl.bet[bsd].퀉/3f).ToString (h.gi.퀄쿒 ()) + bwm.쿇 (h.gi.쿌쿲 ());
			break;
		case 22:
			gameObject.GetComponent<TextMesh> ().text = bwl.쿻 () + bwm.쿇 (h.gi.쿌쿥 ());
			break;
		case 23:
			gameObject.GetComponent<TextMesh> ().text = bwl.bet[bsd].apq.ToString (h.gi.퀄쿒 ()) + bwm.쿇 (h.gi.쿌쿾 ());
			break;
		case 24:
			gameObject.GetComponent<TextMesh> ().text = bwl.bet[bsd].apr.ToString (h.gi.퀄쿒 ()) + bwm.쿇 (h.gi.쿌퀓 ());
			break;
		}
		// Copies the chosen text into the second TextMesh so both show the same line.
		bof.transform.Find (h.gi.퀦쿖 ()).GetComponent<TextMesh>().text = gameObject.GetComponent<TextMesh> ().text;
		}
		// Random.Range with int arguments excludes the maximum, so boh is 1..12, matching Update's
		// 12 path cases. Resetting boj and bog restarts the new path from its entry half.
		boh = (byte)Random.Range (1, 13);
		boj = 0f;
		bog = 0;
	}

	/// <summary>
	/// Maps the current screen bsx to one of bwl's flags. Screens 11 and 24 both set bgs, the
	/// tutorial step that DrawTutorial reads, so setting it to 1 starts the tutorial at its first
	/// step. Other screens set nothing.
	/// </summary>
	void SetRandomFlag() {
		switch (bsx) {
		case 0:
			bwl.bgo = 1;
			break;
		case 1:
			bwl.bgr = 1;
			break;
		case 4:
			bwl.bgp = 1;
			break;
		case 11:
			bwl.bgs = 1;
			break;
		case 24:
			bwl.bgs = 1;
			break;
		}
	}

}
