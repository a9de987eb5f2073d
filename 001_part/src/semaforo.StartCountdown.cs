/*
 * Runs semaforo's start sequence frame by frame until it disables itself. Once 퀞.쿝().baw and
 * 퀞.쿝().퀔() hold, it caches dwc, dwd and dwb, lays out the scene through 쿇 and places entries with
 * dwa.퀉. It then waits until every entry of dwa.atd reports aab before dvz stops moving. From dvz
 * it steps through timed windows bounded by dwt, dwu, 퀳, dwv and dvu: dvr and dvs are lerped
 * toward red and dvt toward green, and dww makes each window's sound and label step run once.
 * After the last window it releases the entries, unparents itself and sets enabled to false. The
 * 쿉() == 0 path and the other path differ mainly in index ranges, which the second one shifts by
 * bbq.
 */
using UnityEngine;
using 쿇;
using h;

public partial class semaforo : MonoBehaviour
{

	void Update()
	{
		// Nothing is cached or placed until baw is set.
		if (!퀞.쿝().baw)
			return;
		if (퀞.쿝().쿉() == 0) 
		{
			if (퀞.쿝().퀔())
			{
				// Retried each frame until 퀱() gives a non-null value; a result that is not a
				// ControlledMoto makes the cast throw.
				if (dwc == null)
				{	
					dwc = (ControlledMoto)퀞.쿝().퀱();

					dwd = (ControlledMoto)퀞.쿝().퀱();
					if (!퀞.쿝().bih)
					{
						if (퀞.쿝().bba == 4)
						{
							if (퀞.쿝().쿩() == 2)
							{
								dvp.guiText.text = 퀞.쿝().awx.쿇(gi.퀈쿬());
							}
							else
							{
								dvp.guiText.text = 퀞.쿝().awx.쿇(gi.퀈퀁());
							}
							dvp.active = true;
						}
					}

				}
				// dwa.atc receives the same reference, so dwa and this component share one 쿿.
				if (dwb == null)
				{
					dwb = GameObject.Find(gi.퀌()).GetComponent<쿿>();
					dwa.atc = dwb;
				}
				if (dwc != null && dwb != null)
				{
					if (!dvy)
					{
						// Immediate path: the whole layout happens in this one frame. When neither
						// test holds, the else branches below spread the same work over frames
						// through dwx.
						if (퀞.쿝().쾸() || 퀞.쿝().bih)
						{
							// 쿇 runs before any placement, because it moves scene objects and sets
							// dwc.agd and Finish values for the current 퀩().
							쿇();

							// Without bih, mode 3 only prepares dwb through 쾺 and 쿆 and places no
							// entry 0. With bih it reaches the final else, whose bih test then
							// skips placement too. The pair loop further down still runs in both
							// cases.
							if (!퀞.쿝().bih && 퀞.쿝().쿷() == 3)
							{
								if (퀞.쿝().쾹() == 3)
								{
									byte player = dwb.쿌();
									// The index from 쿌 is passed to 쾺 only when it is below dvo;
									// otherwise 쾺 is not called.
									if (player < dvo)
									{
										dwb.쾺((int)player);
									}
								}
								else
								{
									dwb.쾺(0);
								}

								dwb.쿆();
							}
							else if (퀞.쿝().쿷() == 5)
							{
								if (!퀞.쿝().bih)
								{
									if (퀞.쿝().쾹() == 3)
									{
										byte player = dwb.쿌();
										if (player < dvn)
										{
											dwb.쾺((int)player);
										}
									}
									else
									{
										dwb.쾺(0);
									}

									dwb.퀘();
									dwb.쿆();
									dwb.lz = false;
									if (퀞.쿝().쾹() == 3)
									{
										// With 쾹() equal to 3, 퀦 runs only for a slot that 퀠
										// reports false; in other cases it runs unconditionally.
										bool marked = dwb.퀠(0);
										if (!marked)
										{
											dwb.퀦(0);
										}
									}
									else
									{
										dwb.퀦(0);
									}
								}

								// Entry 0 is placed whether or not bih is set.
								dwa.퀉(0, 0, dwb.nl[0], new Vector3(-10, 0, 0), 0);
							}
							else if(퀞.쿝().쿷()==7)
							{
								// Mode 7 repeats mode 5's steps unchanged.
								if (!퀞.쿝().bih)
								{
									if (퀞.쿝().쾹() == 3)
									{
										byte player = dwb.쿌();
										if (player < dvn)
										{
											dwb.쾺((int)player);
										}
									}
									else
									{
										dwb.쾺(0);
									}

									dwb.퀘();
									dwb.쿆();
									dwb.lz = false;
									if (퀞.쿝().쾹() == 3)
									{
										bool marked = dwb.퀠(0);
										if (!marked)
										{
											dwb.퀦(0);
										}
									}
									else
									{
										dwb.퀦(0);
									}
								}
								dwa.퀉(0, 0, dwb.nl[0], new Vector3(-10, 0, 0), 0);
							}
							else {
								if (!퀞.쿝().bih)
								{
									if (퀞.쿝().쾹() == 3)
									{
										bool marked = dwb.퀠(0);
										if (!marked)
										{
											dwb.퀦(0);
										}
									}
									else
									{
										dwb.퀦(0);
									}
								}

								// Reads as !bih || (bih && 쿷() != 3). Entry 0 gets (0, 0, 10) when
								// 쾹() is 4, (-10, 0, 0) when dvn is positive, and is not placed
								// otherwise.
								if (!퀞.쿝().bih || 퀞.쿝().bih && 퀞.쿝().쿷() != 3)
								{
									if (퀞.쿝().쾹() == 4)
									{
										dwa.퀉(0, 0, dwb.nl[0], new Vector3(0, 0, 10), 0);
									}
									else if (dvn > 0)
									{
										dwa.퀉(0, 0, dwb.nl[0], new Vector3(-10, 0, 0), 0);
									}
								}
							}
							// Pairs fill a staggered grid. For i = 2, 4, 6, entries 1 and 2 get
							// (-2, 15, 10) and (-12, 15, 10), entries 3 and 4 get (0, 15, 20) and
							// (-10, 15, 20), and entries 5 and 6 get (-2, 15, 30) and (-12, 15,
							// 30). The last arguments are 0, -1 and -2, because z flips between 2
							// and 0. Indices stop at vehi rounded down to even, so with vehi 3,
							// index 3 is not placed.
							float z = 2;
							if (퀞.쿝().쿷() != 1)
							{
								byte vehi = 퀞.쿝().퀊();
								for (int i = 2; i <= vehi; i += 2)
								{
									if (!퀞.쿝().bih)
									{
										if (퀞.쿝().쾹() == 3)
										{
											bool marked = dwb.퀠(i - 1);
											if (!marked)
											{
												dwb.퀦(i - 1);
											}
											marked = dwb.퀠(i);
											if (!marked)
											{
												dwb.퀦(i);
											}
										}
										else
										{
											dwb.퀦(i - 1);
											dwb.퀦(i);
										}
									}
									dwa.퀉(i - 1, 0, dwb.nl[i - 1], new Vector3(0 - z, 15.0f, 10.0f * (i / 2)), -((i - 2) / 2.0f));
									dwa.퀉(i, 0, dwb.nl[i], new Vector3(-10 - z, 15.0f, 10.0f * (i / 2)), -((i - 2) / 2.0f));
									if (z == 0)
									{
										z = 2;
									}
									else
									{
										z = 0;
									}
								}
							}

							// Only entries that are MotoFantasma with a non-null abf are
							// initialised, each at its own dwb.nl point. The null test on atd
							// repeats on every pass.
							for (int k = 0; dwa.atd != null && k < dwa.atd.Length; k++) if (dwa.atd[k] is MotoFantasma && dwa.atd[k].abf != null) ((MotoFantasma)dwa.atd[k]).init(0, dwb.nl[k], 0);
							// From the next frame the whole !dvy block is skipped.
							dvy = true;
							퀞.쿝().bax = true;
						}
						else if (dwx < 2)
						{
							if (dwx == 0)
							{
								// Real-time stamp for the 10-second timeout below.
								퀖 = Time.realtimeSinceStartup;
								dvp.guiText.text = 퀞.쿝().awx.쿇(gi.퀈쾹());
								dvp.active = true;
								쿇();
								dwb.퀮 = 0;
								if (퀞.쿝().쿷() == 5 || 퀞.쿝().쿷() == 7)
								{
									dwb.lz = true;
								}
								// With dwh.axf set, dwb.쿍() must succeed and 퀮 is set to 1 here;
								// on failure axf is cleared and gi.퀦퀢() is loaded. Without axf, 퀮
								// stays 0 and the next stage waits for it to become 1.
								if (dwh.axf)
								{
									if (dwb.쿍())
									{
										dwx = 1;
										dwb.퀮 = 1;
									}
									else
									{
										dwh.axf = false;
										Application.LoadLevel(gi.퀦퀢());
									}
								}
								else
								{
									dwb.퀄(0);
									dwx = 1;
								}
							}
							else if (dwx == 1 && dwb.퀮 == 1)
							{
								// Slots 1 to count - 1 are requested through dwb.퀄(i). The count
								// is dvo in mode 3, dvn in modes 5 and 7, and 퀊() otherwise; a 퀊()
								// of 1 or less goes straight to dwx 2.
								if (퀞.쿝().쿷() == 3)
								{
									for (int i = 1; i < dvo; i++)
									{
										dwb.퀄(i);
									}
									dwx = 2;
								}
								else if (퀞.쿝().쿷() == 5 || 퀞.쿝().쿷() == 7)
								{
									for (int i = 1; i < dvn; i++)
									{
										dwb.퀄(i);
									}
									dwx = 2;
								}
								else if (퀞.쿝().퀊() <= 1)
								{
									dwx = 2;
								}
								else
								{
									for (int i = 1; i < 퀞.쿝().퀊(); i++)
									{
										dwb.퀄(i);
									}
									dwx = 2;
								}
							}
						}
						else if (dwb.퀮 == 퀞.쿝().퀊()|| 퀞.쿝().쿷() == 3 && dwb.퀮 == dvo)
						{
							// Reached only with dwx at 2, once dwb.퀮 equals 퀊() or, in mode 3,
							// dvo; && binds tighter than ||.
							dvp.active = false;
							if (퀞.쿝().쿷() == 5 || 퀞.쿝().쿷() == 7)
							{
								// In modes 5 and 7 the count is reached twice. The first time, lz
								// is still true from stage 0, so dwb is reset, 퀮 and lz are
								// cleared, slot 0 is restarted, dwx goes back to 1 and the frame
								// ends; stage 1 then waits for 퀮 to read 1 again. The second
								// arrival, with lz false, continues below.
								if (dwb.lz)
								{

						
									dwb.퀘();
									dwb.쿆();
									dwb.퀮 = 0;
									dwb.lz = false;
									dwb.퀄(0);
									dwx = 1;
									return;
								}
							}
							dvy = true;
							퀞.쿝().bax = true;
						
							dwb.ot();
							// 퀉 runs at most once, guarded by dwq.
							if (!dwq)
							{
								this.퀉();
							}

							// Mode 3 ends with dwb.쿆. Other modes place entry 0 and, unless in
							// mode 1, the same pair grid as the immediate path, with no 퀠 or 퀦
							// calls.
							if (퀞.쿝().쿷() == 3)
							{
								dwb.쿆();
							}
							else {
								dwa.퀉(0, 0, dwb.nl[0], new Vector3(-10, 0, 0), 0);
								if (퀞.쿝().쿷() != 1)
								{
									float z = 2;
									for (int i = 2; i <= 퀞.쿝().퀊(); i += 2)
									{
										dwa.퀉(i - 1, 0, dwb.nl[i - 1], new Vector3(0 - z, 15.0f, 10.0f * (i / 2)), -((i - 2) / 2.0f));
										dwa.퀉(i, 0, dwb.nl[i], new Vector3(-10 - z, 15.0f, 10.0f * (i / 2)), -((i - 2) / 2.0f));
										if (z == 0)
										{
											z = 2;
										}
										else
										{
											z = 0;
										}
									}
								}
							}
						}
						else if (Time.realtimeSinceStartup>퀖 + 10)
						{
							// Tested only with dwx at 2 and the count not yet reached. Ten real
							// seconds after 퀖 was stamped, gi.퀦퀢() is loaded.
							Application.LoadLevel(gi.퀦퀢());
						}
						// Runs on each frame the layout is pending, outside mode 3; names that are
						// not found are skipped.
						if (퀞.쿝().쿷() != 3)
						{
							GameObject objeto = GameObject.Find(gi.쿫());
							if (objeto != null)
							{
								objeto.active = false;
							}
							objeto = GameObject.Find(gi.퀈퀅());
							if (objeto != null)
							{
								objeto.active = false;
							}
							objeto = GameObject.Find(gi.퀈퀵());
							if (objeto != null)
							{
								objeto.active = false;
							}
						}
					}
				}
				if (!dvx)
				{
					// Scaled game time, unlike the real-time clock behind the timeout.
					float realtime = Time.time;
					if (!dvw)
					{
						if (dwc != null)
						{
							// One-time setup once dwc reports aab; dwy blocks a repeat. The object
							// named by gi.퀉쾼() needs Camera and SmoothFollow components.
							if (!dwy && dwc.aab)
							{

								if (퀞.쿝().bbn > 0)
								{
									GameObject queCam = GameObject.Find(gi.퀉쾼());
									queCam.GetComponent<Camera>().enabled = true;
									queCam.GetComponent<SmoothFollow>().asb = 퀞.쿝().퀱().transform;
									queCam.GetComponent<SmoothFollow>().enabled = true;
									queCam.GetComponent<SmoothFollow>().asq = true;
								}
								dwb.ot();

								if (퀞.쿝().bih)
								{
									dwb.퀄();
								}

								if (!dwq)
								{
									this.퀉();
								}
								if (!퀞.쿝().bih)
								{
									// Any exception from dwb.퀉 is discarded so the rest of the
									// setup still runs.
									try{
									dwb.퀉();}
									catch{ }
								}

								dwc.GetComponent<Rigidbody>().isKinematic = false;
								if (!퀞.쿝().bih)
								{
									// With bih the transform is not reparented, so the local pose
									// below is relative to whatever parent it already has.
									transform.parent = Camera.main.transform;
								}
								transform.localPosition = new Vector3(-0.4f, 1.19f, 2.76f);
								transform.localScale = new Vector3(1, 1, 1);
								transform.localRotation = Quaternion.identity;
								Shader.WarmupAllShaders();
								dwy = true;
							퀄();
							}
							
						}
						else
						{
							// While dwc is null, dvz follows the clock, so no window can open.
							dvz = Time.time;
						}
						// Any entry that is not ready resets dvz, so the windows are timed from
						// the last frame in which one was missing.
						bool allTheVehiclesCorrect = true;
						for (int i = 0; i < 퀞.쿝().퀊(); i++)
						{
							if (dwa.atd[i] != null && dwa.atd[i].aab)
							{
								// Aqui desmarco la fisica del control del coche,
								// Hago coincidir la velocidad del coche con el coche de control para no variar la inercia y marco la velocidad en 0, asi esta
								// bien parado cuando comienza.
								dwa.atd[i].GetComponent<Rigidbody>().isKinematic = false;
								dwa.atd[i].agd = dwc.agd;
								dwa.atd[i].GetComponent<Rigidbody>().velocity = Vector3.zero;

							}
							else
							{
								dvz=Time.time;
								allTheVehiclesCorrect = false;
							}

						}
						// Si los vehiculos estan ya configurados, realizamos el comienzo del juego.
						if (allTheVehiclesCorrect && dwy)
						{
							dvw = true;
							// dwc.쾸 runs only when dwh.쿉() is nonzero or dwh.bhb is 0; 퀞.퀛 runs
							// either way, once, because dvw is now set.
							if (dwh.쿉() != 0 || dwh.bhb == 0)
							{
								dwc.쾸();
								if (퀞.쿝().bba == 4)
								{
									dvp.active = false;
								}
							}
							퀞.퀛();
						}
					}
					// The windows are tested every frame, even while waiting. Since dvz is then
					// reset each frame, a positive dwt keeps them shut. First window: for mode 3
					// on the first 쿇 call, dwt 6 and dwu 6.1 open it from 6.0 to 6.1 seconds after
					// dvz.
					if (realtime >= dvz + dwt && realtime < dvz + dwu)
					{
						// dww counts finished one-shot steps. Each window acts only when dww
						// equals its number (0, 1 or 2) and then increments it, so a step runs
						// once per window and only after the previous step has run.
						if (dww == 0)
						{
						if (!퀞.쿝().bih)
						{
							퀞.쿝().퀱().GetComponent<쿇.퀡>().쿇(false);
							dwc.aac = true;
						}
							if (dwh.axp != 1)
							{
								dwe.pitch = 4;
								dwe.volume = 0.5f;
								dwe.Play();
							}
							dww++;
							if (퀞.쿝().쿷() != 5)
							{
								for (int i = 0; i < 퀞.쿝().퀊(); i++)
								{
									// The index is appended to the name from gi.퀴(), so entry 2
									// looks up that name followed by "2".
									string nombreEmpiezaJuego = gi.퀴() + i;
									GameObject objeto = GameObject.Find(nombreEmpiezaJuego);
									if (dwh.awr == 0)
									{
										objeto.GetComponent<textonplayer>().enabled = true;
									}
									else
									{
										objeto.GetComponent<textonplayerui>().enabled = true;
									}
								}
							}
							// Modes 3, 5 and 7 destroy dwb.os when the first window opens.
							if (퀞.쿝().쿷() == 3 || 퀞.쿝().쿷() == 5 || 퀞.쿝().쿷() == 7)
							{
								Destroy(dwb.os);
							}
						}
						// Each frame halves the remaining gap to red, so after three frames one
						// eighth of the starting difference is left. The float written last is 1 -
						// r, which falls toward 0 as r reaches 1.
						dvr.material.color = Color.Lerp(dvr.material.color, Color.red, 0.5f);
						dvr.material.SetColor(gi.퀈쿤(), dvr.material.color);
						dvr.material.SetColor(gi.퀈쿁(), dvr.material.color);
						dvr.material.SetFloat(gi.퀈쾸(), 1 - dvr.material.color.r);
					}
					else {
						// Second window, [dwu, 퀳): for mode 5 on the first 쿇 call, that is 8 to 9
						// seconds after dvz.
						if (realtime >= dvz + dwu && realtime < dvz + 퀳)
						{
							if (dww == 1)
							{
								if (dwh.axp != 1)
								{
									dwe.pitch = 4;
									dwe.volume = 0.5f;
									dwe.Play();
								}
								dww++;
								if (퀞.쿝().쿷() != 5)
								{
									for (int i = 0; i < 퀞.쿝().퀊(); i++)
									{
										string nombreEmpiezaJuego = gi.퀴() + i;
										GameObject objeto = GameObject.Find(nombreEmpiezaJuego);

										if (dwh.awr == 0)
										{
											objeto.GetComponent<textonplayer>().useDistanceFade = true;
										}
										else
										{
											objeto.GetComponent<textonplayerui>().useDistanceFade = true;
										}
									}
								}
							}
							dvs.material.color = Color.Lerp(dvs.material.color, Color.red, 0.5f);
							dvs.material.SetColor(gi.퀈쿤(), dvs.material.color);
							dvs.material.SetColor(gi.퀈쿁(), dvs.material.color);
							dvs.material.SetFloat(gi.퀈쾸(), 1 - dvs.material.color.r);
						}
						// The third window uses strict bounds shifted by dvu. It is tested even in
						// a frame where the second window also matched, so both can act in the
						// same frame.
						if (realtime > dvz + dwu + dvu && realtime < dvz + dwv + dvu)
						{
							if (dww == 2)
							{
								if (dwh.axp != 1)
								{
									dwe.pitch = 1;
									dwe.volume = 1;
									dwe.Play();
								}
								dww++;
							}
							// Toward green, r drops toward 0, so the float 1 - r rises toward 1.
							dvt.material.color = Color.Lerp(dvt.material.color, Color.green, 0.5f);
							dvt.material.SetColor(gi.퀈쿤(), dvt.material.color);
							dvt.material.SetColor(gi.퀈쿁(), dvt.material.color);
							dvt.material.SetFloat(gi.퀈쾸(), 1 - dvt.material.color.r);
						}
						else if (realtime > dvz + dwv + dvu)
						{
							// Final step once Time.time passes dvz + dwv + dvu. Entries 0 to 퀊() -
							// 1 get yy false and a non-kinematic body, dwc is reset, bcs takes the
							// whole seconds of Time.time (12.7 gives 12), and the component
							// unparents and disables itself.
							for (int i = 0; i < 퀞.쿝().퀊(); i++)
							{
								dwa.atd[i].yy = false;
								dwa.atd[i].GetComponent<Rigidbody>().isKinematic = false;
							}
							dvv.퀦();

							dwc.aez = 0;
							dwc.ajf = 0;
							dwc.퀈();
							Destroy(dwo);
							dwh.bhb = 0;
							퀞.쿝().bcs = (int)Time.time;

							for (int i = 0; i < 퀞.쿝().퀊(); i++)
							{
								// 퀈 is called on entries only when axo is below 2; aez is cleared
								// either way.
								if (퀞.쿝().axo < 2)
								{
									dwa.atd[i].퀈();
								}
								dwa.atd[i].aez = 0;
							}
							dvx = true;
							퀞.퀛();
							// Undoes the camera parenting before disabling, which stops further
							// Update calls.
							transform.parent = null;
							enabled = false;
						}
					}
				}
			}
		} 
		else 
		{
			if (퀞.쿝().퀔())
			{
				if (dwc == null)
				{
					// This path casts to 쿇.퀡 and sets dwd only when dwc is non-null.
					dwc = (쿇.퀡)퀞.쿝().퀱();
					if (dwc != null)
					{
					dwd = (ControlledMoto)퀞.쿝().퀱();
					}
					if (!퀞.쿝().bih)
					{
						if (퀞.쿝().bba == 4)
						{
							if (퀞.쿝().쿩() == 2)
							{
								dvp.guiText.text = 퀞.쿝().awx.쿇(gi.퀈쿬());
							}
							else
							{
								dvp.guiText.text = 퀞.쿝().awx.쿇(gi.퀈퀁());
							}
							dvp.active = true;
						}
					}

				}
				if (dwb == null)
				{
					dwb = GameObject.Find(gi.퀌()).GetComponent<쿿>();
					dwa.atc = dwb;
				}
				if (dwc != null && dwb != null && !dvy)
				{
					// Only modes 4, 5, 6 and 7 place extra entries here; the inner test against 1
					// passes for all four.
					if (퀞.쿝().쿷() == 7 || 퀞.쿝().쿷() == 5 || 퀞.쿝().쿷() == 6 || 퀞.쿝().쿷() == 4)
					{
						float z = 2;
						if (퀞.쿝().쿷() != 1)
						{
							// Indices are shifted by bbq. With bbq 3 and 퀊() 4, vehi is 7 and i
							// runs 5 then 7, placing entries 4 to 7 at z 10 * (5 / 2) = 20 and 10
							// * (7 / 2) = 30, because i / 2 is integer division. The last
							// arguments are -1.5 and -2.5. The byte cast wraps any sum above 255.
							byte vehi = (byte)(퀞.쿝().bbq + 퀞.쿝().퀊());
							for (int i = 퀞.쿝().bbq + 2; i <= vehi; i += 2)
							{
								// No 퀠 check here: 퀦 runs for both entries of every pair.
								dwb.퀦(i - 1);
								dwb.퀦(i);
								dwa.퀉(i - 1, 0, dwb.nl[i - 1], new Vector3(0 - z, 15.0f, 10.0f * (i / 2)), -((i - 2) / 2.0f));
								dwa.퀉(i, 0, dwb.nl[i], new Vector3(-10 - z, 15.0f, 10.0f * (i / 2)), -((i - 2) / 2.0f));
								if (z == 0)
								{
									z = 2;
								}
								else
								{
									z = 0;
								}
							}
						}
					}

					dvy = true;
					퀞.쿝().bax = true;
					// Here 쿇 runs after placement, the reverse of the 쿉() == 0 path.
					쿇();
					Shader.WarmupAllShaders();
					퀞.퀛();
				}
				else if (dvy)
				{
					// Once the layout is done, dwb.ot runs every frame and 퀉 runs once.
					dwb.ot();
					if (!dwq)
					{
						this.퀉();
					}
				}
				if (퀞.쿝().쿷() != 3)
				{
					GameObject objeto = GameObject.Find(gi.쿫());
					if (objeto != null)
					{
						objeto.active = false;
					}
					objeto = GameObject.Find(gi.퀈퀅());
					if (objeto != null)
					{
						objeto.active = false;
					}
					objeto = GameObject.Find(gi.퀈퀵());
					if (objeto != null)
					{
						objeto.active = false;
					}
				}
				// The start sequence on this path also waits for 쾺.
				if (!dvx&&쾺)
				{
					float realtime = Time.time;
					if (!dvw)
					{
						if (dwc != null)
						{
							if (!dwy && dwc.aab)
							{

								if (퀞.쿝().bbn > 0)
								{
									GameObject queCam = GameObject.Find(gi.퀉쾼());
									queCam.GetComponent<Camera>().enabled = true;
									queCam.GetComponent<SmoothFollow>().asb = 퀞.쿝().퀱().transform;
									queCam.GetComponent<SmoothFollow>().enabled = true;
									queCam.GetComponent<SmoothFollow>().asq = true;
								}

								if (!dwq)
								{
									this.퀉();
								}

								try{
								dwb.퀉();}
								catch{ }
								dwc.GetComponent<Rigidbody>().isKinematic = false;


								transform.parent = Camera.main.transform;
								transform.localPosition = new Vector3(-0.4f, 1.19f, 2.76f);

								transform.localScale = new Vector3(1, 1, 1);
								transform.localRotation = Quaternion.identity;

								// Unlike the first path, dwc.쾸 is called here unconditionally
								// during setup.
								dwc.쾸();
								Shader.WarmupAllShaders();
								dwy = true;

								퀄();
						}

						}
						else
						{
							dvz = Time.time;
						}
						bool allTheVehiclesCorrect = true;
						// Checks indices 0 to 퀊() + bbq inclusive, skipping dvn; with bbq 3 and
						// 퀊() 4 that is 0 to 7. isKinematic is released only for entries whose abd
						// is set.
						for (int i = 0; i < 퀞.쿝().퀊()+퀞.쿝().bbq + 1; i++)
						{
							if(i==dvn)
							{
								continue;
							}
							if (dwa.atd[i] != null && dwa.atd[i].aab)
							{
								// Aqui desmarco la fisica del control del coche,
								// Hago coincidir la velocidad del coche con el coche de control para no variar la inercia y marco la velocidad en 0, asi esta
								// bien parado cuando comienza.

								if (dwa.atd[i].abd)
								{
									dwa.atd[i].GetComponent<Rigidbody>().isKinematic = false;
								}
								dwa.atd[i].agd = dwc.agd;
								dwa.atd[i].GetComponent<Rigidbody>().velocity = Vector3.zero;

							}
							else
							{
								dvz = Time.time;
								allTheVehiclesCorrect = false;
							}

						}
						// Si los vehiculos estan ya configurados, realizamos el comienzo del juego.
						if (allTheVehiclesCorrect && dwy)
						{
							if (퀞.쿝().bba == 4)
							{
								dvp.active = false;
							}
							dvw = true;
							
							퀞.퀛();


						}
					}
					if (realtime >= dvz + dwt && realtime < dvz + dwu)
					{
						if (dww == 0)
						{
							// Every object tagged gi.퀘퀮() must carry ControlledMoto and Rigidbody,
							// because the lookups are used directly.
							GameObject[] ObjectsWithTag = GameObject.FindGameObjectsWithTag(gi.퀘퀮());

							foreach (GameObject g in ObjectsWithTag)
							{
								g.GetComponent<ControlledMoto>().aac = true;
								g.GetComponent<Rigidbody>().isKinematic = false;
							}

							if (dwh.axp != 1)
							{
								dwe.pitch = 4;
								dwe.volume = 0.5f;
								dwe.Play();
							}
							dww++;
						// Entries bbq + 1 to bbq + 퀊() are released, 4 to 7 in the example above,
						// matching the indices placed during layout.
						for (int i = 퀞.쿝().bbq + 1; i < 퀞.쿝().bbq + 퀞.쿝().퀊()+1;i++ )
						{
								dwa.atd[i].GetComponent<Rigidbody>().isKinematic = false;
								dwa.atd[i].aez = 0;
						}
							if (퀞.쿝().쿷() != 5)
							{
								for (int i = 퀞.쿝().bbq+1; i < 퀞.쿝().bbq + 퀞.쿝().퀊() + 1; i++)
								{
									string nombreEmpiezaJuego = gi.퀴() + i;
									GameObject objeto = GameObject.Find(nombreEmpiezaJuego);
									if (dwh.awr == 0)
									{
										objeto.GetComponent<textonplayer>().enabled = true;
									}
									else
									{
										objeto.GetComponent<textonplayerui>().enabled = true;
									}
								}
							}
						}
						dvr.material.color = Color.Lerp(dvr.material.color, Color.red, 0.5f);
						dvr.material.SetColor(gi.퀈쿤(), dvr.material.color);
						dvr.material.SetColor(gi.퀈쿁(), dvr.material.color);
						dvr.material.SetFloat(gi.퀈쾸(), 1 - dvr.material.color.r);
					}
					else {
						if (realtime >= dvz + dwu && realtime < dvz +퀳)
						{
							if (dww == 1)
							{
								if (dwh.axp != 1)
								{
									dwe.pitch = 4;
									dwe.volume = 0.5f;
									dwe.Play();
								}
								dww++;
							}
							dvs.material.color = Color.Lerp(dvs.material.color, Color.red, 0.5f);
							dvs.material.SetColor(gi.퀈쿤(), dvs.material.color);
							dvs.material.SetColor(gi.퀈쿁(), dvs.material.color);
							dvs.material.SetFloat(gi.퀈쾸(), 1 - dvs.material.color.r);
						}
						if (realtime > dvz + dwu + dvu && realtime < dvz + dwv + dvu)
						{
							if (dww == 2)
							{
								if (dwh.axp != 1)
								{
									dwe.pitch = 1;
									dwe.volume = 1;
									dwe.Play();
								}
								dww++;
							}
							dvt.material.color = Color.Lerp(dvt.material.color, Color.green, 0.5f);
							dvt.material.SetColor(gi.퀈쿤(), dvt.material.color);
							dvt.material.SetColor(gi.퀈쿁(), dvt.material.color);
							dvt.material.SetFloat(gi.퀈쾸(), 1 - dvt.material.color.r);
						}
						else if (realtime > dvz + dwv + dvu)
						{
						
							// Same bbq-shifted range. On this path bcs is stamped before dvv.퀦,
							// the reverse of the first path.
							for (int i = 퀞.쿝().bbq + 1; i < 퀞.쿝().bbq + 퀞.쿝().퀊()+1; i++)
							{
								dwa.atd[i].yy = false;
								dwa.atd[i].aez = 0;
							}
							퀞.쿝().bcs = (int)Time.time;
							dvv.퀦();

							dwc.aez = 0;
							dwc.ajf = 0;
							dwc.퀈();
							Destroy(dwo);
							dwh.bhb = 0;

							// 퀈 runs on every index up to bbq + 퀊() except dvn, with no axo test.
							for (int i = 0; i < 퀞.쿝().bbq + 퀞.쿝().퀊() + 1; i++)
							{
								if(i!=dvn)
								dwa.atd[i].퀈();
							}
							dvx = true;
							퀞.퀛();
							transform.parent = null;
							enabled = false;
						}
					}
				}
			}
		}
	}

}
