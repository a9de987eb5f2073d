/*
 * Drives the menu every frame and holds the remaining race launchers. Update runs a fade
 * controlled by bwr and a phase machine on bsb. Phase 0 animates the canvas, showcase, banner,
 * idle frame-rate drop, panel slide and list scrolling or swipe paging. Phase 1 folds the canvas
 * away and enforces a 60 s timeout, and phase 2 removes this component. The launchers follow the
 * same pattern as 쿌 and 쿇: in networked play they park the level in byg when not ready; otherwise
 * 퀍 enters phase 1 and bwl starts the race. 퀧 enters phase 2, and C and d re-dispatch a parked
 * level.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public partial class menu:MonoBehaviour
{
	void Update()
	{
		try
		{
			// elapsed is real time since the previous Update and ignores timeScale; byd keeps the
			// previous stamp.
			float elapsed = Time.realtimeSinceStartup - byd;
			byd = Time.realtimeSinceStartup;
			if (bwr == 2)
			{
				// The first 15 frames are a hold, with one-time setup on the first frame when bno
				// is set. After that the overlay fades out at 2 alpha per second, about 0.5 s.
				// When it is fully transparent, byb is set, which starts the canvas slide below.
				if (bws < 15)
				{
					bws++;
					if (bno && bws == 1)
					{
						if (bwl == null)
						{
							bwl = global::쿇.퀞.쿝();
						}
						bwl.퀄();
						bwl.쾺();
						bwl.쿇(h.gi.쿌퀥());
						Destroy(GameObject.Find(h.gi.쿌쿕()));
					}
				}
				else
				{
					bwq.color = new Color(0f, 0f, 0f, bwq.color.a - elapsed * 2f);
					if (bwq.color.a < 0f)
					{
						bwq.enabled = false;
						bwr = 0;
						byb = true;
						bno = false;
					}
				}
			}
			else if (bwr == 1)
			{
				// Fades to black at 2 alpha per second and stops once alpha passes 1.
				bwq.color = new Color(0f, 0f, 0f, bwq.color.a + elapsed * 2f);
				if (bwq.color.a > 1f)
				{
					bwr = 0;
				}
			}
			if (bsb == 0)
			{
				// While byb is set, bxz slides toward z 91 and the canvas switches to overlay
				// after passing 90. Otherwise the canvas steps back one render mode per frame and
				// then slides toward 74. Lerp only approaches its target, so the 90 and 75
				// thresholds are what end the moves.
				if (byb)
				{
					if (bxz.position.z < 90f)
					{
						bxz.position = Vector3.Lerp(bxz.position, new Vector3(bxz.position.x, bxz.position.y, 91f), Time.deltaTime * 4f);
					}
					else
					{
						bya.renderMode = RenderMode.ScreenSpaceOverlay;
					}
				}
				else if (bya.renderMode == RenderMode.ScreenSpaceOverlay)
				{
					bya.renderMode = RenderMode.ScreenSpaceCamera;
				}
				else if (bya.renderMode == RenderMode.ScreenSpaceCamera)
				{
					bya.renderMode = RenderMode.WorldSpace;
				}
				else if (bya.renderMode == RenderMode.WorldSpace)
				{
					if (bxz.position.z > 75f)
					{
						bxz.position = Vector3.Lerp(bxz.position, new Vector3(bxz.position.x, bxz.position.y, 74f), Time.deltaTime * 4f);
					}
				}
				if (Input.GetMouseButton(0))
				{
					byc += Time.deltaTime;
					// After a 1.7 s hold, 퀔 is called every frame until release resets byc.
					if (byc > 1.7f)
					{
						퀔();
					}
				}
				if (Input.GetMouseButtonUp(0))
				{
					byc = 0f;
				}
				if (bok != null)
				{
					// Steps are scaled to a 16 ms frame, so a 33 ms frame turns about twice as
					// far.
					float frameScale = elapsed / 0.016f;
					bok.transform.Rotate(new Vector3(0f, 0.3f, 0f) * frameScale);
					// A z angle of 70–200 swings bol one way and 200–256 the other. Outside both
					// ranges, byo keeps its last value.
					if (bol.transform.eulerAngles.z > 70f && bol.transform.eulerAngles.z < 256f)
					{
						byo = 0;
					}
					if (bol.transform.eulerAngles.z > 200f && bol.transform.eulerAngles.z < 256f)
					{
						byo = 1;
					}
					if (byo == 1)
					{
						bol.transform.RotateAround(new Vector3(-0.3f, 0f, 1f), 0.002f * frameScale);
					}
					else
					{
						bol.transform.RotateAround(new Vector3(-0.3f, 0f, 1f), -0.002f * frameScale);
					}
				}
				if (boh > 0)
				{
					// boj rises at 1/6 per second, so each half of a flight lasts about 6 s. bog 0
					// is the entry half and 1 the exit half; at the end of the exit half, 퀩 picks
					// new text and a new path.
					if (bog == 0)
					{
						boj += elapsed / 6f;
						if (boj > 1f)
						{
							bog = 1;
							boj = 0f;
						}
					}
					else
					{
						boj += elapsed / 6f;
						if (boj > 1f)
						{
							퀩();
						}
					}
				}
				// Each path's entry ends at the point its exit starts from, so the banner never
				// jumps between halves.
				switch (boh)
				{
				case 1:
					if (bog == 0)
					{
						bof.transform.position = Vector3.Lerp(new Vector3(20f, 0f, 3.45f), new Vector3(0f, 4.5f, 4f), boj);
					}
					else
					{
						bof.transform.position = Vector3.Lerp(new Vector3(0f, 4.5f, 4f), new Vector3(-20f, 2.5f, 4f), boj);
					}
					break;
				case 2:
					if (bog == 0)
					{
						bof.transform.position = Vector3.Lerp(new Vector3(0f, 13f, 5.9f), new Vector3(0f, 4.5f, 4f), boj);
					}
					else
					{
						bof.transform.position = Vector3.Lerp(new Vector3(0f, 4.5f, 4f), new Vector3(0f, -5f, -2f), boj);
					}
					break;
				case 3:
					if (bog == 0)
					{
						bof.transform.position = Vector3.Lerp(new Vector3(0f, -5f, -2f), new Vector3(0f, 4.5f, 4f), boj);
					}
					else
					{
						bof.transform.position = Vector3.Lerp(new Vector3(0f, 4.5f, 4f), new Vector3(0f, 13f, 5.9f), boj);
					}
					break;
				case 4:
					if (bog == 0)
					{
						bof.transform.position = Vector3.Lerp(new Vector3(20f, 6f, 3.45f), new Vector3(0f, 4.5f, 4f), boj);
					}
					else
					{
						bof.transform.position = Vector3.Lerp(new Vector3(0f, 4.5f, 4f), new Vector3(-20f, 6f, 4f), boj);
					}
					break;
				case 5:
					if (bog == 0)
					{
						bof.transform.position = Vector3.Lerp(new Vector3(20f, 10f, 1.45f), new Vector3(0f, 3.5f, 4f), boj);
					}
					else
					{
						bof.transform.position = Vector3.Lerp(new Vector3(0f, 3.5f, 4f), new Vector3(-25f, -4f, 5.8f), boj);
					}
					break;
				case 6:
					if (bog == 0)
					{
						bof.transform.position = Vector3.Lerp(new Vector3(-25f, 7f, 5.8f), new Vector3(0f, 2.5f, 4f), boj);
					}
					else
					{
						bof.transform.position = Vector3.Lerp(new Vector3(0f, 2.5f, 4f), new Vector3(20f, 10f, 1.8f), boj);
					}
					break;
				case 7:
					if (bog == 0)
					{
						bof.transform.position = Vector3.Lerp(new Vector3(-15f, 10f, 5.8f), new Vector3(0f, 3.5f, 2f), boj);
					}
					else
					{
						bof.transform.position = Vector3.Lerp(new Vector3(0f, 3.5f, 2f), new Vector3(25f, -5f, 5.8f), boj);
					}
					break;
				case 8:
					if (bog == 0)
					{
						bof.transform.position = Vector3.Lerp(new Vector3(25f, -5f, 5.8f), new Vector3(0f, 3.5f, 2f), boj);
					}
					else
					{
						bof.transform.position = Vector3.Lerp(new Vector3(0f, 3.5f, 2f), new Vector3(-15f, 10f, 5.8f), boj);
					}
					break;
				case 9:
					if (bog == 0)
					{
						bof.transform.position = Vector3.Lerp(new Vector3(0f, 10f, 5.8f), new Vector3(0f, 3.5f, 2f), boj);
					}
					else
					{
						bof.transform.position = Vector3.Lerp(new Vector3(0f, 3.5f, 2f), new Vector3(-15f, 10f, 5.8f), boj);
					}
					break;
				case 10:
					if (bog == 0)
					{
						bof.transform.position = Vector3.Lerp(new Vector3(0f, 10f, 5.8f), new Vector3(0f, 3.5f, 2f), boj);
					}
					else
					{
						bof.transform.position = Vector3.Lerp(new Vector3(0f, 3.5f, 2f), new Vector3(25f, 10f, 5.8f), boj);
					}
					break;
				case 11:
					if (bog == 0)
					{
						bof.transform.position = Vector3.Lerp(new Vector3(0f, 10f, 5.8f), new Vector3(0f, 3.5f, 2f), boj);
					}
					else
					{
						bof.transform.position = Vector3.Lerp(new Vector3(0f, 3.5f, 2f), new Vector3(-25f, -4f, 5.8f), boj);
					}
					break;
				case 12:
					if (bog == 0)
					{
						bof.transform.position = Vector3.Lerp(new Vector3(0f, 10f, 5.8f), new Vector3(0f, 3.5f, 2f), boj);
					}
					else
					{
						bof.transform.position = Vector3.Lerp(new Vector3(0f, 3.5f, 2f), new Vector3(25f, -4f, 5.8f), boj);
					}
					break;
				}
				// Any touch or key restores 60 fps and base quality, unless the rate is uncapped,
				// and restarts the idle count.
				if (Input.touchCount > 0 || Input.anyKey)
				{
					if (Application.targetFrameRate != -1)
					{
						Application.targetFrameRate = 60;
						QualitySettings.SetQualityLevel(bwl.bbn);
					}
					bsl = 0;
				}
				// The post-increment fires once, when the count reaches 240, about 4 s at 60 fps.
				// It then drops to bns fps, with quality +4 at 30 and +8 below 30.
				if (bsl++ == 240 && bsb == 0)
				{
					Application.targetFrameRate = (int)bns;
					if (bns == 30)
					{
						QualitySettings.SetQualityLevel(bwl.bbn + 4);
					}
					else if (bns < 30)
					{
						QualitySettings.SetQualityLevel(bwl.bbn + 8);
					}
				}
				// bny 2 slides panel bwp toward the screen width while shrinking it to 0.7 and
				// tilting it -30°. Once bny is cleared, bnz 2 restores scale and rotation. When
				// the panel passes byf, bnz becomes 4, which sets bny to 1 and slides the panel
				// back. boa mirrors the same transform.
				if (bny == 2)
				{
					boc.x = Mathf.SmoothDamp(boc.x, (float)Screen.width, ref bye, 0.5f);
					bod = Vector3.Lerp(bod, new Vector3(0.7f, 0.7f, 1f), elapsed * 5f);
					boe = Quaternion.Slerp(boe, Quaternion.Euler(0f, 0f, -30f), elapsed);
					boa.SetTRS(boc, boe, bod);
					bnz = 2;
					bwp.localPosition = boc;
					bwp.rotation = boe;
					bwp.localScale = bod;
				}
				else if (bnz == 2)
				{
					float blend = elapsed * 5f;
					if (blend > 1f)
					{
						blend = 1f;
					}
					boc.x = Mathf.SmoothDamp(boc.x, (float)Screen.width, ref bye, 0.5f);
					bod = Vector3.Lerp(bod, new Vector3(1f, 1f, 1f), blend);
					boe = Quaternion.Slerp(boe, Quaternion.identity, blend);
					boa.SetTRS(boc, boe, bod);
					bwp.localPosition = boc;
					bwp.rotation = boe;
					bwp.localScale = bod;
					if (boc.x > byf && bny == 0)
					{
						bnz = 4;
						bye = 0f;
					}
				}
				else if (bnz == 4)
				{
					bny = 1;
					float blend = elapsed * 5f;
					if (blend > 1f)
					{
						blend = 1f;
					}
					boc.x = Mathf.SmoothDamp(boc.x, 0f, ref bye, 0.1f);
					// Width stays squeezed to 0.7 until the panel is within 1/60 of the screen
					// width from the left edge.
					if (boc.x < Screen.width / 60f)
					{
						bod = Vector3.Lerp(bod, new Vector3(1f, 1f, 1f), blend);
					}
					else
					{
						bod = Vector3.Lerp(bod, new Vector3(0.7f, 1f, 1f), blend);
					}
					boe = Quaternion.Slerp(boe, Quaternion.identity, blend);
					boa.SetTRS(boc, boe, bod);
					bwp.localPosition = boc;
					bwp.rotation = boe;
					bwp.localScale = bod;
					// Below 5e-5 the transform snaps exactly to rest, pixel-perfect is turned back
					// on and the slide ends.
					if (boc.x < 5E-05f)
					{
						boc.x = 0f;
						bod = new Vector3(1f, 1f, 1f);
						boe = Quaternion.identity;
						boa.SetTRS(boc, boe, bod);
						bwp.localPosition = boc;
						bwp.rotation = boe;
						bwp.localScale = bod;
						bwp.parent.GetComponent<Canvas>().pixelPerfect = true;
						bnz = 0;
						bye = 0f;
					}
				}
				// Screen 16 scrolls bxr by touch. Without exactly one touch, the flick velocity
				// bxo decays linearly to 0 over bxs seconds from bxp.
				if (bsx == 16)
				{
					if (Input.touchCount != 1)
					{
						if (bxo != 0f)
						{
							float progress = (Time.time - bxp) / bxs;
							float velocity = Mathf.Lerp(bxo, 0f, progress);
							bxr.y += velocity * elapsed;
							if (progress >= 1f)
							{
								bxo = 0f;
							}
						}
						return;
					}
					Touch touch = Input.touches[0];
					bool touchInside = IsInside(touch.position);
					if (touch.phase == TouchPhase.Began && touchInside)
					{
						bxo = 0f;
					}
					else if (touch.phase != TouchPhase.Canceled && touchInside)
					{
						if (touch.phase == TouchPhase.Moved)
						{
							bxr.y += touch.deltaPosition.y * 5f;
							// Velocity is pixels per second truncated to int. Dragging itself
							// moves bxr.y by 5 times the touch delta.
							bxo = (int)(touch.deltaPosition.y / touch.deltaTime);
							bxp = Time.time;
						}
						else if (touch.phase == TouchPhase.Ended)
						{
							// A release moving under 10 pixels keeps the previous velocity but
							// restarts its decay from now.
							if (Mathf.Abs(touch.deltaPosition.y) >= 10f)
							{
								bxo = (int)(touch.deltaPosition.y / touch.deltaTime);
							}
							bxp = Time.time;
						}
					}
				}
				else
				{
					if (Input.GetMouseButtonDown(0))
					{
						bxw = new Vector2(Input.mousePosition.x, Input.mousePosition.y);
					}
					if (Input.GetMouseButtonUp(0))
					{
						bxx = new Vector2(Input.mousePosition.x, Input.mousePosition.y);
						bxy = new Vector2(bxx.x - bxw.x, bxx.y - bxw.y);
						Vector2 direction = bxy.normalized;
						// A swipe longer than bto and within 30° of horizontal (|normalized y| <
						// 0.5) pages. For example, a 300 px drag left with bto 200 calls 퀄(bsy +
						// 1).
						if (bxy.x < -bto && direction.y > -0.5f && direction.y < 0.5f)
						{
							퀄((byte)(bsy + 1));
						}
						if (bxy.x > bto && direction.y > -0.5f && direction.y < 0.5f)
						{
							퀄((byte)(bsy - 1));
						}
					}
				}
			}
			else if (bsb == 1)
			{
				// byj is stamped by 퀍, so the named scene loads if loading takes over 60 s.
				if (Time.realtimeSinceStartup - byj > 60f)
				{
					Application.LoadLevel(h.gi.퀦퀢());
				}
				if (bya.renderMode == RenderMode.ScreenSpaceOverlay)
				{
					bya.renderMode = RenderMode.ScreenSpaceCamera;
				}
				else if (bya.renderMode == RenderMode.ScreenSpaceCamera)
				{
					bya.renderMode = RenderMode.WorldSpace;
				}
				else if (bya.renderMode == RenderMode.WorldSpace)
				{
					if (bxz.position.z > 75f)
					{
						bxz.position = Vector3.Lerp(bxz.position, new Vector3(bxz.position.x, bxz.position.y, 74f), Time.deltaTime * 4f);
					}
					else
					{
						// Once bxz is back near z 75, it is deactivated.
						bxz.active = false;
					}
				}
			}
			else if (bsb == 2)
			{
				// Only this component is destroyed; its GameObject stays.
				Destroy(this);
			}
		}
		catch (Exception ex)
		{
			print(h.gi.쿌퀒() + ex.ToString());
		}
	}

	/// <summary>
	/// Replays mode 1 with the parked byg.
	/// </summary>
	private void d()
	{
		퀦(byg);
	}

	/// <summary>
	/// Launches mode 1 and resets 쿪 to 0. The network call always sends a fixed 0 and 1 for its
	/// last two values, and the delayed Invoke is named by h.gi.쿞(). Difficulty is 0 networked and
	/// 1 solo.
	/// </summary>
	public void 퀦(int levelIndex)
	{
		bwl.bih = false;
		bwl.퀟(1);
		bwl.쿪((byte)0);
		DontDestroyOnLoad(bwl);
		DontDestroyOnLoad(this);
		if (bwl.쿉() > 0)
		{
			GameObject controllerObject = GameObject.Find(h.gi.쿼());
			if (byl)
			{
				controllerObject.GetComponent<networkController>().쿇(1, levelIndex, 0, 1);
			}
			DontDestroyOnLoad(controllerObject);
			if (!bwl.쿧())
			{
				if (Network.isServer)
				{
					controllerObject.GetComponent<networkController>().cdx = 9;
				}
				if (Network.isServer && controllerObject.GetComponent<networkController>().cgg == 0f)
				{
					controllerObject.GetComponent<networkController>().cgg = Time.realtimeSinceStartup;
				}
				byg = levelIndex;
				if (Network.isServer)
				{
					Invoke(h.gi.쿞(), 1f);
				}
				return;
			}
		}
		퀍();
		bwl.퀖(1);
		if (bwl.쿉() > 0)
		{
			bwl.쿎((byte)0);
		}
		else
		{
			bwl.쿎((byte)1);
		}
		bwl.퀉(levelIndex);
		bwl.퀉(false);
	}

	/// <summary>
	/// Re-dispatches the parked byg to the launcher for mode 쿷(). Mode 3 reads level and grade back
	/// from bwl.
	/// </summary>
	private void C()
	{
		if (bwl.쿷() == 2)
		{
			퀠(byg);
		}
		else if (bwl.쿷() == 4)
		{
			퀳(byg);
		}
		else if (bwl.쿷() == 1)
		{
			퀦(byg);
		}
		else if (bwl.쿷() == 3)
		{
			this.쿇(byg, bwl.퀏(), bwl.쿛());
		}
		else if (bwl.쿷() == 5)
		{
			퀖(byg);
		}
		else if (bwl.쿷() == 6)
		{
			쿌(byg);
		}
		else if (bwl.쿷() == 7)
		{
			퀑(byg);
		}
	}

	/// <summary>
	/// When bag and bih are set, 쿪 runs and then 퀧. When online, not in mode 3 and axz is not set,
	/// the camera music stops if axq is 0, then 쿍 runs. Every path ends in 퀧.
	/// </summary>
	private void r()
	{
		if (bwl.bag && bwl.bih)
		{
			쿪();
			퀧();
			return;
		}
		if (Application.internetReachability != NetworkReachability.NotReachable && bwl.쿉() != 3)
		{
			if (!bwl.axz)
			{
				if (global::쿇.퀞.쿝().axq == 0)
				{
					Camera.main.GetComponent<AudioSource>().Stop();
				}
				bwl.쿍();
				퀧();
			}
			else
			{
				퀧();
			}
		}
		else
		{
			퀧();
		}
	}

	/// <summary>
	/// Enters phase 1 and stamps byj, which Update's timeout reads, into brw.bmx as well. If the
	/// named object is missing, the exception is caught and printed. When offline, when axz is set
	/// or when ayp is not 1, 쿪 runs and 쿱 follows after 0.5 s; otherwise 퀨 follows after 1 s.
	/// </summary>
	private void 퀍()
	{
		bsb = 1;
		byj = Time.realtimeSinceStartup;
		brw.bmx = byj;
		try
		{
			GameObject.Find(h.gi.퀠퀥()).active = false;
		}
		catch (Exception ex)
		{
			print(h.gi.쿌쿫() + ex.ToString());
		}
		if (Application.internetReachability == NetworkReachability.NotReachable || bwl.axz || global::쿇.퀞.쿝().ayp != 1)
		{
			쿪();
			StartCoroutine(this.퀉(0.5f, new Action(쿱)));
		}
		else
		{
			StartCoroutine(this.퀉(1f, new Action(퀨)));
		}
	}

	/// <summary>
	/// Tears down the showroom: removes the banner and bike, clears flags, swaps a texture and sets
	/// brw.bmv to 1. The Invoke fires after about one 60 fps frame.
	/// </summary>
	private void 쿀()
	{
		if (bof != null)
		{
			Destroy(bof);
		}
		bwl.baw = false;
		global::쿇.퀞.쿝().bax = false;
		GameObject.Find(h.gi.퀳퀴()).renderer.sharedMaterial.mainTexture = Resources.Load<Texture>(h.gi.쿌쿋());
		if (bwx != null)
		{
			Destroy(bwx.gameObject);
		}
		brw.bmv = 1;
		Invoke(h.gi.쿉(), 0.016f);
	}

	private void S()
	{
		퀧();
	}

	/// <summary>
	/// Enters phase 2, so the next Update destroys this component. It uses a 50 Hz fixed step with
	/// a 0.1 s or 0.06 s frame cap. The cap limits physics catch-up to 5 steps per frame networked
	/// and 3 solo.
	/// </summary>
	private void 퀧()
	{
		if (Application.internetReachability != NetworkReachability.NotReachable && !bwl.axz)
		{
			쿪();
		}
		byk = false;
		Time.fixedDeltaTime = 0.02f;
		if (bwl.쿉() > 0)
		{
			Time.maximumDeltaTime = 0.1f;
		}
		else
		{
			Time.maximumDeltaTime = 0.06f;
		}
		bwl.bdb = true;
		bsb = 2;
		brw.bmv = 2;
		brw.bmx = byj;
	}

	/// <summary>
	/// Launches mode 2. Networked races use difficulty 0 and skip bsw; solo races use bsk * 2 + 1
	/// and bsw + 1.
	/// </summary>
	public void 퀠(int levelIndex)
	{
		bwl.awg = bsx;
		bym = true;
		bwl.bih = false;
		bwl.퀟(2);
		DontDestroyOnLoad(bwl);
		DontDestroyOnLoad(this);
		if (bwl.쿉() > 0)
		{
			if (bwl.쿉() == 3)
			{
				global::쿇.퀞.bik.쿇(2, levelIndex, 0, bsw + 1);
				if (!bwl.쿧())
				{
					byg = levelIndex;
					Invoke(h.gi.퀉쿸(), 1f);
					return;
				}
			}
			else
			{
				GameObject controllerObject = GameObject.Find(h.gi.쿼());
				if (byl)
				{
					controllerObject.GetComponent<networkController>().쿇(2, levelIndex, 0, bsw + 1);
				}
				DontDestroyOnLoad(controllerObject);
				if (!bwl.쿧())
				{
					if (Network.isServer)
					{
						controllerObject.GetComponent<networkController>().cdx = 9;
					}
					if (Network.isServer && controllerObject.GetComponent<networkController>().cgg == 0f)
					{
						controllerObject.GetComponent<networkController>().cgg = Time.realtimeSinceStartup;
					}
					byg = levelIndex;
					if (Network.isServer)
					{
						Invoke(h.gi.퀉쿸(), 1f);
					}
					return;
				}
			}
		}
		퀍();
		if (bwl.쿉() > 0)
		{
			bwl.쿎((byte)0);
		}
		else
		{
			bwl.쿎((byte)(bsk * 2 + 1));
			bwl.퀖(bsw + 1);
		}
		bwl.퀄(levelIndex);
		bwl.퀉(false);
	}

	/// <summary>
	/// This challenge launch has no network path. It copies arc and 퀉 of bsp[challengeIndex] into
	/// bwl and uses difficulty 1.
	/// </summary>
	public void 쿇(int levelIndex, byte challengeIndex)
	{
		bym = true;
		bwl.bih = false;
		bth = true;
		bwl.쾺(bth);
		bwl.쿽((byte)3);
		bwl.퀟(2);
		DontDestroyOnLoad(bwl);
		DontDestroyOnLoad(this);
		퀍();
		bwl.쿎((byte)1);
		bwl.axe = true;
		bwl.axj = bsp[(int)challengeIndex].arc;
		bwl.axh = bsp[(int)challengeIndex].퀉;
		bwl.퀄(levelIndex);
		bwl.퀉(false);
	}

	/// <summary>
	/// Same as the launcher above but with 쿽 set to 4, bwl.퀖(1) and no challenge data copied.
	/// </summary>
	public void 퀉(int levelIndex, byte challengeIndex)
	{
		bym = true;
		bwl.bih = false;
		bth = true;
		bwl.쾺(bth);
		bwl.쿽((byte)4);
		bwl.퀟(2);
		DontDestroyOnLoad(bwl);
		DontDestroyOnLoad(this);
		퀍();
		bwl.쿎((byte)1);
		bwl.퀖(1);
		bwl.퀄(levelIndex);
		bwl.퀉(false);
	}

	public void 퀳(int levelIndex)
	{
		bwl.awg = bsx;
		bwl.bih = false;
		bwl.퀟(4);
		DontDestroyOnLoad(bwl);
		DontDestroyOnLoad(this);
		if (bwl.쿉() > 0)
		{
			if (bwl.쿉() == 3)
			{
				global::쿇.퀞.bik.쿇(4, levelIndex, 0, bsw + 1);
				if (!bwl.쿧())
				{
					byg = levelIndex;
					Invoke(h.gi.퀉쿸(), 1f);
					return;
				}
			}
			else
			{
				GameObject controllerObject = GameObject.Find(h.gi.쿼());
				if (byl)
				{
					controllerObject.GetComponent<networkController>().쿇(4, levelIndex, 0, bsw + 1);
				}
				DontDestroyOnLoad(controllerObject);
				if (!bwl.쿧())
				{
					if (Network.isServer)
					{
						controllerObject.GetComponent<networkController>().cdx = 9;
					}
					if (Network.isServer && controllerObject.GetComponent<networkController>().cgg == 0f)
					{
						controllerObject.GetComponent<networkController>().cgg = Time.realtimeSinceStartup;
					}
					byg = levelIndex;
					if (Network.isServer)
					{
						Invoke(h.gi.퀉쿸(), 1f);
					}
					return;
				}
			}
		}
		퀍();
		byte difficulty = (byte)(bsk * 2 + 1);
		// Levels 15–18, 22 and 24 use integer d * 3 / 7 + 1; the others truncate d * 1.5 / 7. For
		// example, bsk 3 gives d = 7, so 4 versus 1, while bsk 0 gives 1 versus 0.
		switch (levelIndex)
		{
		case 16:
		case 18:
		case 17:
		case 15:
		case 22:
		case 24:
			bwl.퀖(difficulty * 3 / 7 + 1);
			break;
		default:
			bwl.퀖((int)(difficulty * 1.5f / 7f));
			break;
		}
		if (bwl.쿉() > 0)
		{
			bwl.쿎((byte)(bsk * 2));
		}
		else
		{
			bwl.쿎(difficulty);
		}
		bwl.퀄(levelIndex);
		bwl.퀉(false);
	}

	public void 퀖(int levelIndex)
	{
		bwl.awg = bsx;
		bwl.bih = false;
		bwl.퀟(5);
		DontDestroyOnLoad(bwl);
		DontDestroyOnLoad(this);
		if (bwl.쿉() > 0)
		{
			if (bwl.쿉() == 3)
			{
				global::쿇.퀞.bik.쿇(5, levelIndex, 0, bsw + 1);
				if (!bwl.쿧())
				{
					byg = levelIndex;
					Invoke(h.gi.퀉쿸(), 1f);
					return;
				}
			}
			else
			{
				GameObject controllerObject = GameObject.Find(h.gi.쿼());
				if (byl)
				{
					controllerObject.GetComponent<networkController>().쿇(5, levelIndex, 0, bsw + 1);
				}
				DontDestroyOnLoad(controllerObject);
				if (!bwl.쿧())
				{
					if (Network.isServer)
					{
						controllerObject.GetComponent<networkController>().cdx = 9;
					}
					if (Network.isServer && controllerObject.GetComponent<networkController>().cgg == 0f)
					{
						controllerObject.GetComponent<networkController>().cgg = Time.realtimeSinceStartup;
					}
					byg = levelIndex;
					if (Network.isServer)
					{
						Invoke(h.gi.퀉쿸(), 1f);
					}
					return;
				}
			}
		}
		퀍();
		// The listed levels get 5 and the rest 3. Difficulty is 8 networked and 7 solo.
		switch (levelIndex)
		{
		case 16:
		case 18:
		case 17:
		case 15:
		case 22:
		case 24:
			bwl.퀖(5);
			break;
		default:
			bwl.퀖(3);
			break;
		}
		if (bwl.쿉() != 0)
		{
			bwl.쿎((byte)8);
		}
		else
		{
			bwl.쿎((byte)7);
		}
		bwl.퀄(levelIndex);
		bwl.퀉(false);
	}

	public void 퀑(int levelIndex)
	{
		bwl.awg = bsx;
		bwl.bih = false;
		bwl.퀟(7);
		DontDestroyOnLoad(bwl);
		DontDestroyOnLoad(this);
		if (bwl.쿉() > 0)
		{
			if (bwl.쿉() == 3)
			{
				global::쿇.퀞.bik.쿇(7, levelIndex, 0, bsw + 1);
				if (!bwl.쿧())
				{
					byg = levelIndex;
					Invoke(h.gi.퀉쿸(), 1f);
					return;
				}
			}
			else
			{
				GameObject controllerObject = GameObject.Find(h.gi.쿼());
				if (byl)
				{
					controllerObject.GetComponent<networkController>().쿇(7, levelIndex, 0, bsw + 1);
				}
				DontDestroyOnLoad(controllerObject);
				if (!bwl.쿧())
				{
					if (Network.isServer)
					{
						controllerObject.GetComponent<networkController>().cdx = 9;
					}
					if (Network.isServer && controllerObject.GetComponent<networkController>().cgg == 0f)
					{
						controllerObject.GetComponent<networkController>().cgg = Time.realtimeSinceStartup;
					}
					byg = levelIndex;
					if (Network.isServer)
					{
						Invoke(h.gi.퀉쿸(), 1f);
					}
					return;
				}
			}
		}
		퀍();
		bwl.퀖(bsw + 1);
		if (bwl.쿉() > 0)
		{
			// The networked count is 14 - bbq rounded down to an even number: bbq 3 gives 11, then
			// 10. A bbq above 14 wraps in byte arithmetic, so 15 gives 255, then 254.
			byte opponents = (byte)(14 - bwl.bbq);
			if (opponents % 2 == 1 && opponents > 0)
			{
				opponents -= 1;
			}
			bwl.쿎(opponents);
		}
		else
		{
			bwl.쿎((byte)15);
		}
		bwl.퀄(levelIndex);
		bwl.퀉(false);
	}
}
