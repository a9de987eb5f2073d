/*
 * Runs a pre-race tutorial overlay that, while dwh.쿉() is 0 and dwh.bhb is positive, shows a
 * prompt for each control and waits for the player to push the matching dwd axis past a threshold.
 * Three flags record progress: dxj for ii, dxi for il, and dxk for im in either direction. dwh.bba
 * selects which prompts, highlight textures and tilting prompt model are used. SetupHints fills
 * the ratios and references that OnGUI reads, and DrawLabel does all text drawing. Once every flag
 * is set, the overlay restores the hidden object, destroys the model and clears bhb.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class semaforo : MonoBehaviour {
	
	void OnGUI() {
		if (dwh.bih || dwh.쿉() > 0)
			return;
		
		if (dwy)
		{
			// This is the tutorial phase. Zeroing bhb when the tutorial finishes makes this test
			// fail from the next call on, which hands over to the closing message.
			if (dwh.쿉() == 0 && dwh.bhb > 0)
			{
				if (dwb.os != null)
					dwb.os.active = false;
				
				// 게임 시작 체크.
				if (dwh.bhb == 2 || (dxj && dxi && dxk))
				{
					if (dwb.os != null)
						dwb.os.active = true;
					
					// Reached when bhb is 2, which skips the prompts outright, or when all three
					// flags are set. The rest of this call still runs.
					Destroy(dwo);
					
					dwh.bhb = 0;
					
					dxe.color = new Color(1f, 1f, 1f, 0.2f);
					
					if (dwk != null)
					{
						dwk.color = new Color(1f, 1f, 1f, 0.5f);
						dwl.color = new Color(1f, 1f, 1f, 0.5f);
					}
					
					if (dwh.bba != 0)
						퀦.color = new Color(1f, 1f, 1f, 1f);
					
					// Unless 쿝().쿷() is 5, this enables the objects named h.gi.퀴() plus each index
					// from 0 to 퀊()-1, but not when dwh.ayn is set. An awr of 0 picks the GUIText
					// path; any other value picks the UI Text and Image path.
					if (global::쿇.퀞.쿝().쿷() != 5)
					{
						for (int i = 0; i <= global::쿇.퀞.쿝().퀊() - 1; i++)
						{
							if (!dwh.ayn)
							{
								if (dwh.awr == 0)
								{
									GameObject.Find(h.gi.퀴() + i).GetComponent<GUIText>().enabled = true;
									GameObject.Find(h.gi.퀴() + i).GetComponentInChildren<GUITexture>().enabled = true;
								}
								else
								{
									GameObject.Find(h.gi.퀴() + i).transform.Find(h.gi.퀴()).GetComponent<Text>().enabled = true;
									GameObject.Find(h.gi.퀴() + i).transform.Find(h.gi.쿔()).GetComponent<Text>().enabled = true;
									GameObject.Find(h.gi.퀴() + i).GetComponent<Image>().enabled = true;
								}
							}
						}
					}
				}
				
				GUI.skin = dwz;
				
				// 퀑 climbs by deltaTime on each call and wraps to 0 at 1. Since OnGUI runs once
				// for each GUI event, it can advance more than once per frame.
				if (퀑 >= 1)
					퀑 = 0;
				else
					퀑 += Time.deltaTime;
				
				// For bba 4, dvp is pinned in viewport coordinates near the top. Once dxh exceeds
				// 1, dwc.쾸() runs and dvp is deactivated, so this happens only once.
				if (dvp.active && global::쿇.퀞.쿝().bba == 4)
				{
					dvp.transform.position = new Vector3(0.5f, 0.82f, 110f);
					dvp.transform.localScale = new Vector3(0.52f, 0.15f, 1);
					if (global::쿇.퀞.쿝().쿩() == 2)
					{
						dvp.guiText.text = global::쿇.퀞.쿝().awx.쿇(h.gi.퀈쿷());
					}
					else {
						dvp.guiText.text = global::쿇.퀞.쿝().awx.쿇(h.gi.퀈퀏());
					}
					if (dxh > 1)
					{
						dwc.쾸();
						dvp.active = false;
					}
				}
				
				if (!dxi)
				{
					dxm = new Color(0.9f, 0.9f, 0.5f, 0.95f);
					DrawLabel(new Rect(365.7143f, 20, 752.94116f, 80), dvl.쿇(h.gi.퀈쿛()), h.gi.퀄쿩(), true, 2);
					
					dxm = new Color(0.5f, 0.9f, 0.5f, 0.95f);
					DrawLabel(new Rect(106.666664f, 114.28571f, 1066.6666f, 88.888885f), dvl.쿇(h.gi.퀈퀐()), h.gi.퀄쿩(), true);
					if (dxl == 0)
					{
						dwh.쿇(dvl.쿇(h.gi.퀈퀐()));
						++dxl;
					}
				}
				else
				{
					dxm = new Color(0.5f, 0.9f, 0.5f, 0.95f);
					DrawLabel(new Rect(106.666664f, 20, 1066.6666f, 88.888885f), dvl.쿇(h.gi.퀈퀐()), h.gi.퀄쿩(), true);
					if (dxl == 0)
					{
						dwh.쿇(dvl.쿇(h.gi.퀈퀐()));
						++dxl;
					}
				}
				
				// bba 0 shows no single-control prompts. Any axis past 0.5, or a left click, sets
				// all three flags, and the next call finishes the tutorial.
				if (dwh.bba == 0)
				{
					if (dwd.throttle > 0.5f || dwd.brake > 0.5f || dwd.steer < -0.5f || dwd.steer > 0.5f || Input.GetMouseButton(0))
					{
						dxj = dxi = dxk = true;
					}
				}
				
				if (dwh.bba != 5)
				{
					float barX = 0f;
					// By default the bar sits at the left edge and the hints one twelfth of the
					// width in. bba 1 or 6 with bbb 1 mirrors both to the right.
					float hintX = Screen.width / 12f;
					
					Vector2 redHintPos = dwh.쿋();
					Vector2 greenHintPos = dwh.쿹();
					Vector2 blueHintPos = dwh.퀚();
					if (dwh.bba != 0 && dwh.bba != 3)
					{
						dxm = new Color(0.5f, 0.5f, 0.5f, 0.85f);
						
						// For bba 4, each time dxh passes 2 it resets and dxg toggles. This
						// alternates the model between the z swing and the x tilts.
						if (dwh.bba == 4 && dxh > 2)
						{
							dxh = 0;
							if (dxg == 0)
								dxg = 1;
							else
								dxg = 0;
						}
						// With dxj and dxi set, the model rocks about z toward +25 and -25
						// degrees, with dxf holding the direction, until im passes 0.7 either way.
						if (dxg == 0)
						{
							if (dxj && dxi)
							{
								if (!dxk)
								{
									DrawLabel(new Rect(426.66666f, 228.57143f, 426.66666f, 400f), dvl.쿇(h.gi.퀈퀎()), h.gi.퀄쿩(), false, 0);
									
									if (dxf == 1)
									{
										dwo.transform.localRotation = Quaternion.Lerp(dwo.transform.localRotation, Quaternion.Euler(0, 0, 25), Time.deltaTime * 2);
										// A Lerp by deltaTime*2 only approaches its target, so the
										// direction flips just short of it. -25 reads back as 335,
										// so the 300 to 336 window is entered within a degree of
										// it, and each such turn adds one to dxh.
										if (dwo.transform.localEulerAngles.z < 300)
										{
											if (dwo.transform.localEulerAngles.z > 24.5f)
											{
												dxf = 0;
											}
										}
									}
									else
									{
										dwo.transform.localRotation = Quaternion.Lerp(dwo.transform.localRotation, Quaternion.Euler(0, 0, -25), Time.deltaTime * 2);
										if (dwo.transform.localEulerAngles.z < 336)
										{
											if (dwo.transform.localEulerAngles.z > 300)
											{
												dxf = 1;
												dxh++;
											}
										}
									}
									
									if (dwd.steer > 0.7f || dwd.steer < -0.7f)
									{
										dxk = true;
									}
								}
								else
								{
									++dxh;
								}
							}
						}
						else if (dxf == 1)
						{
							// When dxg is 1, the model pitches to +25 about x until ii passes 0.7,
							// then to -25 until il does. Each turn back from -25 is counted in
							// dxh.
							if (!dxj)
							{
								DrawLabel(new Rect(426.66666f, 228.57143f, 426.66666f, 400f), dvl.쿇(h.gi.퀈쿜()), h.gi.퀄쿩(), false, 0);
								
								dwo.transform.localRotation = Quaternion.Lerp(dwo.transform.localRotation, Quaternion.Euler(25, 0, 0), Time.deltaTime * 2);
								if (dwo.transform.localEulerAngles.x < 300)
								{
									if (dwo.transform.localEulerAngles.x > 24.5f)
									{
										dxf = 0;
									}
								}
								if (dwd.throttle > 0.7f)
									dxj = true;
							}
							else
							{
								dxf = 0;
							}
						}
						else if (dxj)
						{
							if (!dxi)
							{
								DrawLabel(new Rect(426.66666f, 228.57143f, 426.66666f, 400f), dvl.쿇(h.gi.퀈쿩()), h.gi.퀄쿩(), false, 0);
								
								dwo.transform.localRotation = Quaternion.Lerp(dwo.transform.localRotation, Quaternion.Euler(-25, 0, 0), Time.deltaTime * 2);
								if (dwo.transform.localEulerAngles.x < 336)
								{
									if (dwo.transform.localEulerAngles.x > 300)
									{
										dxf = 1;
										dxh++;
									}
								}
								if (dwd.brake > 0.7f)
									dxi = true;
							}
							else
							{
								dxf = 1;
								dxh++;
							}
						}
					}
					
					if (dwh.bba == 1 || dwh.bba == 6)
					{
						if (dwh.bbb == 1)
						{
							barX = Screen.width - Screen.width / 12f;
							hintX = Screen.width - Screen.width / 3.5f;
						}
					}
					// Drawing and the remaining input checks run only on Repaint, once per frame,
					// because the 0.2 colour steps would otherwise repeat for every event. dvz is
					// kept one second ahead, which times the closing message.
					if (Event.current.type.Equals(EventType.Repaint))
					{
						dvz = Time.time + 1.0f;
						
						if (dwh.bba == 1 || dwh.bba == 6)
						{
							if (!dxj)
							{
								// The bar covers the lower three quarters of the screen height and
								// one twelfth of its width. Its material value falls from 1 to 0
								// on every cycle of 퀑.
								dxa.SetFloat(h.gi.퀳퀤(), 1f - 퀑);
								Graphics.DrawTexture(new Rect(barX, Screen.height / 4f, Screen.width / 12f, Screen.height - Screen.height / 4f), dwj, dxa);
								
								dxm = new Color(0.2f, 0.2f, 1f, 0.85f);
								float hintScale = Screen.width / 1280f;
								if (dwh.bbb == 1)
								{
									DrawLabel(new Rect(hintX / hintScale, 320, 256, 400), dvl.쿇(h.gi.퀈쿴()), h.gi.퀄쿩(), true, 2);
								}
								else
									DrawLabel(new Rect(hintX / hintScale, 320, 256, 400), dvl.쿇(h.gi.퀈쿴()), h.gi.퀄쿩(), true, 1);
								
								if (dwd.throttle > 0.9f)
									dxj = true;
							}
						}
						else if (dwh.bba == 2)
						{
							if (!dxj)
							{
								dxm = new Color(0.2f, 0.2f, 1f, 0.85f);
								float blueScale = Screen.width / 1280f;
								
								if (dwh.bbb == 0)
									DrawLabel(new Rect(blueHintPos.x / 쿌 / blueScale + dwh.bam, blueHintPos.y / 퀘 / blueScale - 200, 182.85715f, 266.66666f), dvl.쿇(h.gi.퀈쿗()), h.gi.퀄쿩(), true, 1);
								else
									DrawLabel(new Rect(blueHintPos.x / 쿌 / blueScale - 213.33333f, blueHintPos.y / 퀘 / blueScale - 200, 182.85715f, 266.66666f), dvl.쿇(h.gi.퀈쿗()), h.gi.퀄쿩(), true, 2);
								
								if (dwd.throttle > 0.9f)
								{
									dxj = true;
									퀠.color = new Color(1f, 1f, 1f, 1f);
								}
							}
						}
						else if (dwh.bba == 3)
						{
							// bba 3 has no first prompt. dxj is set at once, and only the bottom
							// im prompt shows until im passes 0.7 either way.
							dxj = true;
							if (!dxk)
							{
								dxm = new Color(0.2f, 0.2f, 1f, 0.85f);
								DrawLabel(new Rect(160, 615.38464f, 512, 177.77777f), dvl.쿇(h.gi.퀈퀗()), h.gi.퀄쿩(), true, 0);
								if (dwd.steer > 0.7f || dwd.steer < -0.7f)
								{
									dxk = true;
								}
							}
						}
						
						if (dwh.bba != 0 && dwh.bba != 4 && dxj && !dxi)
						{
							dxm = new Color(0.9f, 0.5f, 0.5f, 0.85f);
							
							// Dividing by 쿌 turns a point in baj-by-bak space into screen pixels,
							// and dividing by redScale undoes DrawLabel's scale. At 1920 pixels
							// wide the scale is 1.5, so pixel 960 becomes 640 layout units and is
							// drawn back at 960.
							float redScale = Screen.width / 1280f;
							
							if (dwh.bba == 1 || dwh.bba == 6)
							{
								if (dwh.bbb == 1)
								{
									DrawLabel(new Rect(redHintPos.x / 쿌 / redScale + dwh.bam * 1.8f, redHintPos.y / 퀘 / redScale - 80, 182.85715f, 333.3333f), dvl.쿇(h.gi.퀈쿸()), h.gi.퀄쿩(), true, 1);
								}
								else
								{
									DrawLabel(new Rect(redHintPos.x / 쿌 / redScale - 256, redHintPos.y / 퀘 / redScale - 80, 182.85715f, 333.3333f), dvl.쿇(h.gi.퀈쿸()), h.gi.퀄쿩(), true, 2);
								}
							}
							else
								DrawLabel(new Rect(redHintPos.x / 쿌 / redScale - 256, redHintPos.y / 퀘 / redScale - 80, 182.85715f, 333.3333f), dvl.쿇(h.gi.퀈쿸()), h.gi.퀄쿩(), true, 2);
							
							if (dwd.brake > 0.9f)
							{
								dxi = true;
								퀦.color = new Color(1f, 1f, 1f, 1f);
							}
						}
						
						if (dwk != null && dxj && dxi)
						{
							dxm = new Color(0.4f, 0.9f, 0.4f, 0.85f);
							float greenScale = Screen.width / 1280f;
							if (dwh.bba == 1 || dwh.bba == 6)
							{
								if (dwh.bbb == 1)
								{
									DrawLabel(new Rect(greenHintPos.x / 쿌 / greenScale + dwh.bam * 2.4f, greenHintPos.y / 퀘 / greenScale, 213.33333f, 266.66666f), dvl.쿇(h.gi.퀈퀆()), h.gi.퀄쿩(), true, 1);
								}
								else
								{
									DrawLabel(new Rect(greenHintPos.x / 쿌 / greenScale - 426.66666f, greenHintPos.y / 퀘 / greenScale, 213.33333f, 266.66666f), dvl.쿇(h.gi.퀈퀆()), h.gi.퀄쿩(), true, 2);
								}
							}
							else
								DrawLabel(new Rect(greenHintPos.x / 쿌 / greenScale - 426.66666f, greenHintPos.y / 퀘 / greenScale, 213.33333f, 266.66666f), dvl.쿇(h.gi.퀈퀆()), h.gi.퀄쿩(), true, 2);
						}
						
						// dxd drives a pulse in which colours step 20% per repaint toward yellow
						// or their stage colour until dxe's blue drops under 0.1. They then step
						// toward white until blue passes 0.9, and dxd 2 restarts the first half.
						// Starting from white, blue is 0.8^n after n steps, so the turn comes at
						// step 11 (0.8^11 ≈ 0.086).
						if (dxd != 1)
						{
							dxe.color = Color.Lerp(dxe.color, Color.yellow, 0.2f);
							
							if (dwk != null && dxj && dxi)
							{
								dwk.color = Color.Lerp(dwk.color, Color.green, 0.2f);
								
								dwl.color = dwk.color;
							}
							if (dxj && !dxi && dwh.bba != 0 && dwh.bba != 4)
							{
								퀦.color = Color.Lerp(퀦.color, Color.red, 0.2f);
							}
							
							if (!dxj && dwh.bba == 2)
							{
								퀠.color = Color.Lerp(퀠.color, Color.blue, 0.2f);
							}
							
							if (dwh.bba == 3)
							{
								dwm.color = Color.Lerp(dwm.color, Color.blue, 0.2f);
								dwn.color = Color.Lerp(dwn.color, Color.blue, 0.2f);
							}
							
							if (dxe.color.b < 0.1f)
							{
								dxd = 1;
							}
						}
						else
						{
							dxe.color = Color.Lerp(dxe.color, Color.white, 0.2f);
							
							if (dwk != null && dxj && dxi)
							{
								dwk.color = Color.Lerp(dwk.color, Color.white, 0.2f);
								
								dwl.color = dwk.color;
							}
							
							if (dxj && !dxi && dwh.bba != 0 && dwh.bba != 4)
							{
								퀦.color = Color.Lerp(퀦.color, Color.white, 0.2f);
							}
							
							if (!dxj && dwh.bba == 2)
							{
								퀠.color = Color.Lerp(퀠.color, Color.white, 0.2f);
							}
							if (dwh.bba == 3)
							{
								dwm.color = Color.Lerp(dwm.color, Color.white, 0.2f);
								dwn.color = Color.Lerp(dwn.color, Color.white, 0.2f);
							}
							
							if (dxe.color.b > 0.9f)
							{
								dxd = 2;
							}
						}
					}
				}
			}
			else if (!dwc.zy && Time.time < dvz + dwt)
			{
				// After the tutorial, this message shows until dwt seconds past dvz, which was
				// last set one second ahead of the final repaint. It is suppressed while dwc.zy is
				// set.
				GUI.skin = dwz;
				DrawLabel(new Rect(328.2051f, 727.2727f, 640f, 80f), dvl.쿇(h.gi.퀈퀣()), h.gi.퀄쿩(), true, 0);
			}
		}
		else
			dvz = Time.time + 1;
	}
	
	/// <summary>
	/// Subtracts the truncated half of value*dwh.bao, scales by 2.8 and mirrors against dwf. For
	/// value 100 with bao 1, (100 - 50) * 2.8 = 140, so the result is dwf - 140.
	/// </summary>
	int MirrorY(float value)
	{
		return (int)(dwf - (value - (int)(value * dwh.bao / 2)) * 2.8f);
	}
	
	int ScaledOffset(float value)
	{
		return (int)((value - (int)(value * dwh.bao / 2)) * 2.8f);
	}
	
	/// <summary>
	/// Swaps GUI.matrix for a uniform Screen.width/1280 scale, which also scales heights. The style
	/// name is looked up in the current GUI.skin, so the skin must be set before calling.
	/// </summary>
	void DrawLabel(Rect area, string text, string style, bool withBackground = false, int backgroundKind = 0)
	{
		dxr = GUI.matrix;
		
		float scale = Screen.width / 1280f;
		dxo = new Vector3(scale, scale, 1);
		dxq.SetTRS(dxn, dxp, dxo);
		
		GUI.matrix = dxq;
		
		if (withBackground)
		{
			GUI.color = dxm;
			
			// Panels are padded 106.67 units on each side. Areas taller than 266.67 get 133.33
			// above and 66.67 extra height; smaller ones get 26.67 and 33.33.
			if (area.height > 266.66666f)
			{
				if (backgroundKind == 0)
					GUI.Label(new Rect(area.left - 106.666664f, area.top - 133.33333f, area.width + 213.33333f, area.height + 66.666664f), string.Empty, (GUIStyle)h.gi.퀳퀜());
				else if (backgroundKind == 1)
					GUI.Label(new Rect(area.left - 106.666664f, area.top - 133.33333f, area.width + 213.33333f, area.height + 66.666664f), string.Empty, (GUIStyle)h.gi.쿌쿗());
				else
					GUI.Label(new Rect(area.left - 106.666664f, area.top - 133.33333f, area.width + 213.33333f, area.height + 66.666664f), string.Empty, (GUIStyle)h.gi.쿌퀗());
			}
			else
			{
				if (backgroundKind == 0)
					GUI.Label(new Rect(area.left - 106.666664f, area.top - 26.666666f, area.width + 213.33333f, area.height + 33.333332f), string.Empty, (GUIStyle)h.gi.퀳퀜());
				else if (backgroundKind == 1)
					GUI.Label(new Rect(area.left - 106.666664f, area.top - 26.666666f, area.width + 213.33333f, area.height + 33.333332f), string.Empty, (GUIStyle)h.gi.쿌쿗());
				else
					GUI.Label(new Rect(area.left - 106.666664f, area.top - 26.666666f, area.width + 213.33333f, area.height + 33.333332f), string.Empty, (GUIStyle)h.gi.쿌퀗());
			}
		}
		
		// A white copy offset by dwi sits under the black text. GUI.color is left black
		// afterwards.
		GUI.color = new Color(1, 1, 1, 1);
		GUI.Label(new Rect(area.x + dwi, area.y + dwi, area.width, area.height), text, (GUIStyle)style);
		GUI.color = new Color(0, 0, 0, 1);
		GUI.Label(area, text, (GUIStyle)style);
		
		GUI.matrix = dxr;
	}
	
	/// <summary>
	/// 쿌 and 퀘 are baj and bak divided by the screen size, and OnGUI uses them to turn hint points
	/// into pixels. dxb is scaled in place, so every call scales it again.
	/// </summary>
	void 퀄()
	{
		쿌 = (float)global::쿇.퀞.쿝().baj / (float)Screen.width;
		퀘 = (float)global::쿇.퀞.쿝().bak / (float)Screen.height;
		
		dxb *= Screen.width / 1280f;
		
		dxc = new Vector2(0, Screen.height);
		
		dwf = dwh.bak;
		dwg = dwh.baj;
		
		if (dwh.쿉() == 0 && dwh.bhb > 0)
		{
			// dwk and dwl exist only when 쿴() is false or bew is set, which is why OnGUI checks
			// them for null. The other textures are found only for the bba values under which
			// OnGUI uses them.
			if (!dwh.쿴() || dwh.bew)
			{
				dwk = GameObject.Find(h.gi.퀈퀛()).GetComponent<GUITexture>();
				dwl = GameObject.Find(h.gi.퀈퀤()).GetComponent<GUITexture>();
			}
			
			if (dwh.bba == 2)
			{
				퀠 = GameObject.Find(h.gi.퀈쿈()).GetComponent<GUITexture>();
			}
			else if (dwh.bba == 3)
			{
				dwm = GameObject.Find(h.gi.퀈쿣()).GetComponent<GUITexture>();
				dwn = GameObject.Find(h.gi.퀈퀂()).GetComponent<GUITexture>();
			}
			
			if (dwh.bba != 0)
			{
				퀦 = GameObject.Find(h.gi.퀈쿖()).GetComponent<GUITexture>();
			}
			
			if (dwh.bba == 1 || dwh.bba == 2 || dwh.bba == 4 || dwh.bba == 6)
			{
				// The model exists only for bba 1, 2, 4 and 6. It rides the main camera two units
				// ahead, sits lower when 퀋() is 3, and starts level.
				dwo = (GameObject)Instantiate(Resources.Load(h.gi.퀖쿺()));
				
				dwo.transform.parent = Camera.main.transform;
				
				if (dwh.퀋() == 3)
					dwo.transform.localPosition = new Vector3(0.02f, 0.13f, 2);
				else
					dwo.transform.localPosition = new Vector3(0.02f, 0.35f, 2);
				
				dwo.transform.localRotation = Quaternion.identity;
				
				dwo.transform.localScale = new Vector3(1, 0.5f, 1);
			}
		}
	}
}
