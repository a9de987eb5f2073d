/*
 * Runs the race's pause overlay on the camera; the component is enabled while the race is paused
 * and disabling it ends the pause. Update reads keys and mouse drags to resume, restart or exit,
 * steer the bike's camera, zoom and speed. OnGUI draws the buttons, the tutorial prompts, a coin
 * shop and two yes/no dialogs. Both read and write the shared game object 퀞.쿝() and the player's
 * bike 퀡, so Awake must run before either. Restart and exit first fade to black through
 * CameraFade, then 쾺() stores the bike's wear, saves, leaves the network session and loads another
 * scene. The overlay's alpha ciw and the slide animation in animFrame carry state from one GUI
 * call to the next.
 */
using UnityEngine;
using UnityEngine.UI;
using GooglePlayGames;
using 쿇;
using 퀉;

namespace 쿇 {
	public partial class 쿵 : MonoBehaviour {
		
		const float ProgressScale = 2.8f;
		/// <summary>
		/// Source of the shown texts: every prompt is looked up through its 쿇(key) method.
		/// </summary>
		global::퀉.쿼 localization;
		public GUISkin chm;
		퀞 game;
		float lastTouchTime;
		bool dragging;
		bool leftDragMode = true;
		bool cameraDrag;
		bool zoomDrag;
		bool speedDrag;
		Vector2 dragStart;
		/// <summary>
		/// Values copied from the bike's camera or zoom when a drag starts; each drag frame adds
		/// its offset to these instead of to the current value, so the result does not drift.
		/// </summary>
		float startYaw,startValue,startHeight;
		/// <summary>
		/// Layout scale taken from game.bal in Awake; it sets the button sizes in OnEnable and the
		/// row height.
		/// </summary>
		float uiScale = 1.0f;
		/// <summary>
		/// Both components become Screen.width/1280 in Awake, so the GUI is laid out in a 1280-wide
		/// space and scaled evenly; on a 1920-wide screen both are 1.5.
		/// </summary>
		Vector2 guiScale = new Vector2(1.0f,1.0f);
		Texture boosterTexture;
		Texture autoTexture;
		Texture toggleOnTexture;
		Texture hideTexture;
		Texture copyTexture;
		Texture bagTexture;
		Texture secondActionTexture;
		Texture firstActionTexture;
		Texture exitTexture;
		Texture resumeTexture;
		Texture toggleOffTexture;
		Material toggleMaterial,buttonMaterial,blinkMaterial;
		GameObject toggledObject;
		/// <summary>
		/// Score 퀳() of the bike, kept when the bag button is pressed.
		/// </summary>
		float savedScore;
		/// <summary>
		/// Pivot (0, Screen.height) that GUI scaling uses while the overlay stands still; it is
		/// also where the slide animation ends.
		/// </summary>
		public Vector2 cil;
		/// <summary>
		/// Pivot far to the left and below the screen where the slide-in starts and the slide-out
		/// ends.
		/// </summary>
		public Vector2 cim;
		/// <summary>
		/// Tinted 1x1 black texture that marks the zoom strip or the speed strip while one of them
		/// is being dragged.
		/// </summary>
		GUITexture touchOverlay;
		/// <summary>
		/// Level object found by name in Awake: its nj divides the progress marker and gates the
		/// second action button, and its os is hidden while tutorial prompts show.
		/// </summary>
		쿿 levelInfo;
		/// <summary>
		/// Height of one button row in the 1280-wide GUI space; Awake sets it from the screen
		/// height.
		/// </summary>
		float rowHeight;
		/// <summary>
		/// Swipe thresholds in pixels for the speed strip. A move past small, medium or large gives
		/// a step of 2, 3 or 4, and any smaller move gives 1. Awake replaces them with values from
		/// the screen's dpi.
		/// </summary>
		int swipeSmall = 3;
		int swipeMedium = 5;
		int swipeLarge = 8;
		/// <summary>
		/// Counter shown in the label found by h.gi.퀧() while it is above zero; each resume path
		/// copies game.bbs into it.
		/// </summary>
		public int cit;
		/// <summary>
		/// The player's bike. Its aim, ait and zx fields decide which panel is drawn and are reset
		/// on resume.
		/// </summary>
		public 퀡 ciu;
		public SmoothFollow civ;
		/// <summary>
		/// Alpha of the pause controls. OnGUI moves it 0.02 per call toward targetAlpha, or down to
		/// 0 while ciu.ait is 1. At 0.4 and above the exit button appears; below 0.2 the buttons
		/// are disabled.
		/// </summary>
		public float ciw;
		/// <summary>
		/// Goal for ciw: 0.9 right after a mouse press, 0.6 after 6 seconds without one, and 0 once
		/// the hide button is pressed.
		/// </summary>
		float targetAlpha = 0.8f;
		int selectedIndex;
		bool resumedInMode3;
		Vector3 unusedOffset = Vector3.zero;
		/// <summary>
		/// Slide animation frame. From 1 to 40 the overlay slides in, at exactly 40 it stands
		/// still, and from 80 down to 41 it slides out. When a call starts at 41 the component
		/// disables itself.
		/// </summary>
		float animFrame = 1.0f;
		/// <summary>
		/// Sawtooth from 0 to 1 that blinks the tutorial prompts. It grows by 0.016 per OnGUI call,
		/// so one cycle takes about 63 calls.
		/// </summary>
		float blinkAlpha = 1.0f;
		/// <summary>
		/// Pixel offset of the white copy drawn behind each label text, which gives the text its
		/// shadow.
		/// </summary>
		int shadowOffset = 1;
		float lastFrameTime;
		float buttonWidth;
		float buttonHeight;
		/// <summary>
		/// Direction of the highlight pulse: 1 lerps the highlight toward white, and any other
		/// value lerps it toward yellow.
		/// </summary>
		byte blinkPhase;
		GUITexture highlight;
		Vector3 labelPosition = Vector3.zero;
		Vector3 labelScale = Vector3.one;
		Quaternion labelRotation = Quaternion.identity;
		Matrix4x4 labelMatrix;
		Matrix4x4 savedMatrix;
		/// <summary>
		/// While set, OnGUI draws only the shop and skips every other control.
		/// </summary>
		bool shopOpen;
		Color boxColor = new Color(0.6f,0.9f,0.7f,0.85f);
		AudioClip clickSound;
		Texture emptyTexture;
		/// <summary>
		/// Shop page: 0 shows the chooser of three offers, and 20, 21 and 22 each open one offer's
		/// window.
		/// </summary>
		byte shopPage;
		Rect shopRect;
		Matrix4x4 identityMatrix;
		/// <summary>
		/// Set from outside to show the second yes/no dialog. OnDisable clears it, and while it is
		/// set the resume button is hidden.
		/// </summary>
		public bool cjr;
		/// <summary>
		/// Set from outside to show the first yes/no dialog; both of its buttons clear it.
		/// </summary>
		public bool cjs;

		void Update() {
			// Nothing happens until 퀞.쿝().axc is set; OnGUI makes the same check.
			if (!퀞.쿝().axc) {
				return;
			}
			if (civ.enabled && civ.asv) {
				civ.쿇();
			}
			// Keyboard actions on the bike count only while game.bdb is set. The axis has a dead
			// band: above 0.1 calls 쿌(-1) and below -0.1 calls 쿌(1).
			if (game.bdb) { 
				if (Input.GetKeyDown(h.gi.퀟())) {
					game.퀱().GetComponent<퀡>().쿑();
				}
				if (Input.GetKeyDown(h.gi.퀘쿁())) {
					game.퀱().GetComponent<퀡>().afu.ase = !game.퀱().GetComponent<퀡>().afu.ase;
				}
				if (Input.GetAxis(h.gi.퀘쾸()) > 0.1f) {
					game.퀱().GetComponent<퀡>().쿌(-1);
				}
				if (Input.GetAxis(h.gi.퀘쾸()) < -0.1f) {
					game.퀱().GetComponent<퀡>().쿌(1);
				}
			}
			// In a network race (쿉() above 0) the resume key only asks the networkController.
			// Offline it resumes on the spot, like 쿇() but passing false to semaforo and leaving
			// the sleep timeout and the bike's 쿇(true) alone. Either way game.bhj is cleared.
			if (Input.GetKeyDown(h.gi.쿤())) {
				if (game.쿉() > 0) {
					GameObject.Find(h.gi.쿼()).GetComponent<networkController>().퀪();
				} else {
					game.퀱().GetComponent<퀡>().퀩();
					ciu.aim = 0;				
					Time.timeScale = 1.0f;
					// The physics step goes back to 0.02 s (50 Hz). The cap on one frame's delta
					// is 0.1 s online and 0.06 s offline.
					Time.fixedDeltaTime = 0.02f;
					if (game.쿉() > 0) {
						Time.maximumDeltaTime = 0.1f;
					} else {
						Time.maximumDeltaTime = 0.06f;
					}
					GameObject.Find(h.gi.쿧()).GetComponent<semaforo>().쿇(false);
				    ciu.zx = false;
					cit = game.bbs;
					// Turning this component off is what ends the pause; Update and OnGUI stop
					// being called.
					GetComponent<쿵>().enabled = false;
				}	
				game.bhj = null;
			}
			// Restart key: time runs normally again and the object found by h.gi.퀉쿳() is removed.
			// A 0.3 s fade to black then calls OnRestartFaded, which runs the exit routine 쾺().
			if (Input.GetKeyDown(h.gi.퀘퀡())) {
				ciu.aim = 0;
				game.퀱().GetComponent<퀡>().퀩();
				Time.timeScale = 1.0f;
				Time.fixedDeltaTime = 0.02f;
				if (game.쿉() > 0) {
					Time.maximumDeltaTime = 0.1f;
				} else {
					Time.maximumDeltaTime = 0.06f;
				}
				GameObject effect = GameObject.Find(h.gi.퀉쿳());
				if (effect != null) {
					Destroy(effect);
				}
				// CameraFade counts in real time, so the fade runs whatever Time.timeScale holds.
				global::쿇.CameraFade.StartAlphaFade(Color.black,false,0.3f,0,OnRestartFaded);
				game.bhj = null;
			}
			if (Input.GetKeyDown(h.gi.퀘쿂())) {
				if (game.bdb) {
					game.bhj = null;
				}
				if (game.쿉() == 0) {
					game.퀱().GetComponent<퀡>().퀧();
				}
			}
			if (Input.GetKeyDown(h.gi.퀘퀅())) {
				if (game.bdb) {
					game.bhj = null;
				}
				game.퀱().GetComponent<퀡>().퀪();
			}	
			if (Input.GetKeyDown(h.gi.퀘퀵())) {
				if (game.bdb) {
					game.bhj = null;
				}
				game.퀱().GetComponent<퀡>().쿀();
			}
			// Drags are handled only while time is slowed to 0.5 or less, so only in the paused
			// state.
			if (Time.timeScale > 0.5f) {
				return;
			}
			// On the first pressed frame the press point picks one mode. Screen.height/7 is
			// integer division. On 1280x720: a press above y 102 and between x 142 and 1098 starts
			// a camera drag, but only when 퀋() is above 5. A press above y 102 left of x 142
			// starts a zoom drag. A press in the bottom strip between x 213.3 and 1098 starts a
			// speed drag. Any other point starts no mode, but dragging is still set, so nothing
			// happens until the buttons are released.
			if (Input.GetMouseButton(0) || Input.GetMouseButton(1)) {
				if (!dragging) {
					dragStart = Input.mousePosition;
					if (dragStart.y > Screen.height/7) {
						if (dragStart.x > Screen.width/9 && dragStart.x < Screen.width-Screen.width/7) {
							if (game.퀋() > 5) {
								cameraDrag = true;
								startYaw = game.퀱().GetComponent<퀡>().afu.ash.y;
								startValue = game.퀱().GetComponent<퀡>().afu.퀉;
								startHeight = game.퀱().GetComponent<퀡>().afu.쾺; 
							}	
						} else if (dragStart.x < Screen.width/9) {
							startValue = game.퀱().GetComponent<퀡>().aiq;
							zoomDrag = true;
							touchOverlay.gameObject.active = true;
							touchOverlay.pixelInset = new Rect( 0, Screen.height/7, Screen.width/9, Screen.height-Screen.height/7);
							touchOverlay.color = new Color(1.0f,1.0f,1.0f,0.2f); 
						}
					} else if (dragStart.x > Screen.width/6.0f && dragStart.x < Screen.width-Screen.width/7) {
						touchOverlay.gameObject.active = true;
						touchOverlay.pixelInset = new Rect( Screen.width/6.0f, 0.0f, Screen.width-(Screen.width/6.0f + Screen.width/7), Screen.height/7);
						touchOverlay.color = new Color(1.0f,1.0f,1.0f,0.2f); 
						speedDrag = true;
					}
					dragging = true;
				} else {
					// The right button changes height and yaw, the left one changes 퀉 and yaw. On
					// a switch of buttons dragStart is reset to the pointer, so the value does not
					// jump.
					if (Input.GetMouseButton(1)) {
						if (cameraDrag) {
							if (leftDragMode) {
								leftDragMode = false;
								dragStart.x = Input.mousePosition.x;
								dragStart.y = Input.mousePosition.y;
							}
							// Dragging 50 px down lowers 쾺 by 5, and dragging 100 px left adds 50
							// to the yaw.
							game.퀱().GetComponent<퀡>().afu.쾺 = startHeight - (dragStart.y-Input.mousePosition.y)/10;
							game.퀱().GetComponent<퀡>().afu.ash.y = startYaw + (dragStart.x - Input.mousePosition.x)/2;
							// When the bike's afo is not set, each change is copied into game.ayk,
							// ayj or ayl.
							if (!game.퀱().GetComponent<퀡>().afo) {
								game.ayk = game.퀱().GetComponent<퀡>().afu.쾺;
								game.ayj = game.퀱().GetComponent<퀡>().afu.ash.y;
							}
							// startValue is moved along with the height, so a later left-button
							// drag goes on from the current 퀉.
							startValue = game.퀱().GetComponent<퀡>().afu.퀉 - (dragStart.y-Input.mousePosition.y)/10;
						}
					} else if (cameraDrag) {
						if (!leftDragMode) {
							leftDragMode = true;
							dragStart.x = Input.mousePosition.x;
							dragStart.y = Input.mousePosition.y;
						}
						game.퀱().GetComponent<퀡>().afu.ash.y = startYaw + (dragStart.x - Input.mousePosition.x)/2;
						game.퀱().GetComponent<퀡>().afu.퀉 = startValue + (dragStart.y-Input.mousePosition.y)/10;
						if (!game.퀱().GetComponent<퀡>().afo) {
							game.ayj = game.퀱().GetComponent<퀡>().afu.ash.y;
							game.ayl = game.퀱().GetComponent<퀡>().afu.퀉;
						}
					} else if (zoomDrag) {
						if (game.퀱().GetComponent<퀡>().aiq > 2) {
							game.퀱().GetComponent<퀡>().aiq = (int)(startValue + (dragStart.y-Input.mousePosition.y)/2.5f);
							if (game.퀱().GetComponent<퀡>().aiq <= 2) {
								game.퀱().GetComponent<퀡>().aiq = 2;
								dragStart = Input.mousePosition;
							}
						} else {
							// At 2 or below, zoom moves one whole unit at a time: at exactly 2
							// after a 120 px drag, below 2 after 50 px. After each step the drag
							// restarts, so one frame changes aiq by at most 1. Dragging down
							// raises aiq, dragging up lowers it with no floor here; the release
							// branch raises a negative value to 0.
							int steps;
							if (game.퀱().GetComponent<퀡>().aiq == 2) {
								steps = (int)((dragStart.y - Input.mousePosition.y)/120.0f);
							} else {
								steps = (int)((dragStart.y - Input.mousePosition.y)/50.0f);
							}
							if (steps > 0) {
								game.퀱().GetComponent<퀡>().aiq++;
								dragStart = Input.mousePosition;
								startValue = game.퀱().GetComponent<퀡>().aiq;
							} else if ( steps < 0 ) {
								game.퀱().GetComponent<퀡>().aiq--;
								dragStart = Input.mousePosition;
								startValue = game.퀱().GetComponent<퀡>().aiq;
							}  
						}				
						// 쿌(0) is called after every zoom frame, changed or not.
						game.퀱().GetComponent<퀡>().쿌(0);
					} else if (speedDrag) {
						// disX is the pointer's move since the last frame. A move to the right
						// makes it negative and lowers ail online, or calls 퀉(n) offline; a move
						// to the left raises ail or calls 쿇(n). With the default thresholds, a 6
						// px move gives n = 3.
						float disX = dragStart.x - Input.mousePosition.x;
						if (game.bdb) {
							game.bhj = null;
						}
						if (disX < 0.0f) {
							if (game.쿉() > 0) {
								if (disX < -swipeLarge) {
									game.퀱().GetComponent<퀡>().퀳(game.퀱().GetComponent<퀡>().ail-4);
								} else if (disX < -swipeMedium) {
									game.퀱().GetComponent<퀡>().퀳(game.퀱().GetComponent<퀡>().ail-3);
								} else if (disX < -swipeSmall) {
									game.퀱().GetComponent<퀡>().퀳(game.퀱().GetComponent<퀡>().ail-2);
								} else {
									game.퀱().GetComponent<퀡>().퀳(game.퀱().GetComponent<퀡>().ail-1);
								}
								// The new ail goes to the other riders: through 퀞.bik when 쿉() is
								// 3, otherwise as an RPC to every other peer.
								if (game.쿉() == 3) {
									퀞.bik.퀄((float)game.퀱().GetComponent<퀡>().ail);
								} else {
									GameObject.Find(h.gi.쿼()).GetComponent<networkController>().networkView.RPC(h.gi.퀘쿻(),RPCMode.Others,game.퀱().GetComponent<퀡>().ail);
								}
							} else {
								if (disX < -swipeLarge) {
									game.퀱().GetComponent<퀡>().퀉((byte)4);
								} else if (disX < -swipeMedium) {
									game.퀱().GetComponent<퀡>().퀉((byte)3);
								} else if (disX < -swipeSmall) {
									game.퀱().GetComponent<퀡>().퀉((byte)2);
								} else {
									game.퀱().GetComponent<퀡>().퀉((byte)1);
								}
							}
							// dragStart is reset after each step, so every frame's move is
							// measured on its own.
							dragStart = Input.mousePosition;
						} else if (disX > 0.0f) {
							if (game.쿉() > 0) {		
								if (disX > swipeLarge) {
									game.퀱().GetComponent<퀡>().퀳(game.퀱().GetComponent<퀡>().ail+4);
								} else if (disX > swipeMedium) {
									game.퀱().GetComponent<퀡>().퀳(game.퀱().GetComponent<퀡>().ail+3);
								} else if (disX > swipeSmall) {
									game.퀱().GetComponent<퀡>().퀳(game.퀱().GetComponent<퀡>().ail+2);
								} else {
									game.퀱().GetComponent<퀡>().퀳(game.퀱().GetComponent<퀡>().ail+1);
								}	
								if (game.쿉() == 3) {
									퀞.bik.쾺((float)game.퀱().GetComponent<퀡>().ail);
								} else {
									GameObject.Find(h.gi.쿼()).GetComponent<networkController>().networkView.RPC(h.gi.퀘쿲(),RPCMode.Others,game.퀱().GetComponent<퀡>().ail);
								}	
							} else {
								if (disX > swipeLarge) {
									game.퀱().GetComponent<퀡>().쿇(4);
								} else if (disX > swipeMedium) {
									game.퀱().GetComponent<퀡>().쿇(3);
								} else if (disX > swipeSmall) {
									game.퀱().GetComponent<퀡>().쿇(2);
								} else {
									game.퀱().GetComponent<퀡>().쿇(1);
								}
							}
							dragStart = Input.mousePosition;
						}
					}
					// After any camera drag frame, 퀉 is held to 0..30 and 쾺 to 0..50, and the
					// clamped value is copied into the game when afo is not set.
					if (cameraDrag) {
						if (game.퀱().GetComponent<퀡>().afu.퀉 > 30.0f) {
							game.퀱().GetComponent<퀡>().afu.퀉 = 30.0f;
							if (!game.퀱().GetComponent<퀡>().afo) {
								game.ayl = 30.0f;
							}			
						} else if (game.퀱().GetComponent<퀡>().afu.퀉 < 0.0f) {
							game.퀱().GetComponent<퀡>().afu.퀉 = 0.0f;
							if (!game.퀱().GetComponent<퀡>().afo) {
								game.ayl = 0.0f;
							}
						}
						if (game.퀱().GetComponent<퀡>().afu.쾺> 50.0f)	{
							game.퀱().GetComponent<퀡>().afu.쾺 = 50.0f;
							if (!game.퀱().GetComponent<퀡>().afo) {
								game.ayk = 50.0f;
							}
						} else if (game.퀱().GetComponent<퀡>().afu.쾺 < 0.0f) {
							game.퀱().GetComponent<퀡>().afu.쾺 = 0.0f;
							if (!game.퀱().GetComponent<퀡>().afo) {
								game.ayk = 0.0f;
							}
						}
					}
				}
			} else {
				// On release every mode is reset and the strip marker is hidden. When game.bdb is
				// set, a zoom below 0 is raised to 0.
				touchOverlay.gameObject.active = false;
				dragging = false;
				cameraDrag = false;
				zoomDrag = false;
				speedDrag = false;
				if (game.bdb) {
					if (game.퀱().GetComponent<퀡>().aiq < 0) {
						game.퀱().GetComponent<퀡>().aiq = 0;
					}
				}
			}
		}
		

		void Awake() {
			toggledObject = GameObject.Find(h.gi.퀉쿷());
			highlight = GameObject.Find(h.gi.쿆()).GetComponent<GUITexture>();
			// A dpi of 0 means the screen does not report one, so the pixel defaults stay. At 440
			// dpi the thresholds become 8, 12 and 20.
			if (Screen.dpi != 0) {
				swipeSmall = (int)(Screen.dpi/55);
				swipeMedium = (int)(Screen.dpi/34);
				swipeLarge = (int)(Screen.dpi/21);
			}
			game = 퀞.쿝();
			localization = 퀞.쿝().awx;
			cit = game.bbs;
			chm = game.aww; 
			// cil is the bottom-left corner. cim lies three screen widths to the left and one
			// screen height below the bottom, where the slide-in starts.
			cil = new Vector2(0.0f, Screen.height);
			cim = new Vector2(-Screen.width*3.0f, Screen.height*2.0f);	
			guiScale *= Screen.width/1280.0f;
			boosterTexture = Resources.Load<Texture>(h.gi.쾺쿹());
			autoTexture = Resources.Load<Texture>(h.gi.퀘쿳());
			toggleOnTexture = Resources.Load<Texture>(h.gi.퀘쿐());
			hideTexture = Resources.Load<Texture>(h.gi.쿌쿦());
			copyTexture = Resources.Load<Texture>(h.gi.퀘퀕());
			bagTexture = Resources.Load<Texture>(h.gi.퀘쾷());
			secondActionTexture = Resources.Load<Texture>(h.gi.퀉퀬());
			firstActionTexture = Resources.Load<Texture>(h.gi.퀘쿚());
			exitTexture = Resources.Load<Texture>(h.gi.퀘퀴());
			resumeTexture = Resources.Load<Texture>(h.gi.쿌퀱());
			toggleOffTexture = Resources.Load<Texture>(h.gi.쿌퀋());
			toggleMaterial = Resources.Load<Material>(h.gi.퀘쿊());
			buttonMaterial = Resources.Load<Material>(h.gi.퀘쿔());
			blinkMaterial = Resources.Load<Material>(h.gi.퀘퀶());
			clickSound = Resources.Load<AudioClip>(h.gi.퀘쿘());
			emptyTexture = Resources.Load<Texture>(h.gi.퀘쿏());
			uiScale = game.bal;
			// On 1280x720 with uiScale 1, guiScale.y is 1 and a row is 720/7, about 102.9 units
			// high.
			rowHeight = Screen.height/guiScale.y/(6.0f+uiScale);
			// The strip marker is a legacy GUITexture on a new object. With the object's scale at
			// zero, only pixelInset places it in screen pixels. Its texture is one black pixel
			// that the color tints, and it starts hidden.
			GameObject overlay = new GameObject(h.gi.퀄쿦());
			overlay.AddComponent(h.gi.퀘쿥());
			overlay.transform.localScale = Vector3.zero;
			overlay.guiTexture.pixelInset = new Rect(0.0f,0.0f,40,20);
			Texture2D texE = new Texture2D(1,1);
			Color[] colE = { Color.black };
			texE.SetPixels(colE);
			texE.Apply();
			overlay.guiTexture.texture = texE; 
			touchOverlay = overlay.guiTexture;
			overlay.active = false;
			levelInfo = GameObject.Find(h.gi.퀌()).GetComponent<쿿>();
			// The shop window starts 196 units from the left and seven rows above the bottom, in
			// the 1280-wide space.
			shopRect = new Rect(196.0f, Screen.height-rowHeight*7.0f, 840.0f, 504.0f);
			identityMatrix.SetTRS(Vector3.zero, Quaternion.identity, Vector3.one);
		}

		/// <summary>
		/// Public resume. It restores time and physics like the resume button, but passes
		/// resumedInMode3 to semaforo, keeps the screen awake and calls the bike's 쿇(true). It then
		/// disables the component at once, with no slide-out.
		/// </summary>
		public void 쿇 () {
			Time.timeScale = 1.0f;
			game.퀱().GetComponent<퀡>().퀩();
			Time.fixedDeltaTime = 0.02f;
			if (game.쿉() > 0) {
				Time.maximumDeltaTime = 0.1f;
			} else {
				Time.maximumDeltaTime = 0.06f;
			}
			GameObject.Find(h.gi.쿧()).GetComponent<semaforo>().쿇(resumedInMode3);
	        ciu.zx = false;
			if (Screen.sleepTimeout != SleepTimeout.NeverSleep) {
				Screen.sleepTimeout = SleepTimeout.NeverSleep;
			}
			cit = game.bbs;
			game.퀱().GetComponent<퀡>().쿇(true);
			GetComponent<쿵>().enabled = false;
		}

		/// <summary>
		/// Closes the second dialog and hides the strip marker. When game.bah is set, immersive
		/// mode is turned on again.
		/// </summary>
		void OnDisable() {
			cjr = false;
			if (touchOverlay != null) {
				touchOverlay.gameObject.active = false;
			}
			if (game.bah) {
				SystemUiMode.EnableImmersive();
			}
		}

		/// <summary>
		/// Each pause starts a fresh slide-in from frame 1. lastFrameTime is set to now so the
		/// first step measures from the moment of enabling. At uiScale 1 the buttons are 112 by 84
		/// units.
		/// </summary>
		void OnEnable() {
			buttonWidth = 112.0f * uiScale;
			buttonHeight = 84.0f * uiScale;
			resumedInMode3 = false;
			lastTouchTime = Time.realtimeSinceStartup;
			animFrame = 1.0f;
			lastFrameTime = Time.realtimeSinceStartup;
		}

		/// <summary>
		/// Starts the slide-out. OnGUI counts 80 down to 41, then disables the component.
		/// </summary>
		public void 퀉() {
			animFrame = 80.0f;
		}

		/// <summary>
		/// Draws a label in an 800-high layout scaled to the screen by its own matrix, then puts
		/// the caller's matrix back. The box style is chosen by boxAlign: 0, 1, or anything else.
		/// The box gets 106.7 units of margin on each side. A box taller than 266.7 reaches 133.3
		/// above the text, a lower one 26.7. For a rect 300 wide at x 850, the box runs from 743.3
		/// and is 513.3 wide.
		/// </summary>
		void DrawShadowLabel(Rect rect, string text, string style, bool withBox = false, int boxAlign = 0) {
			savedMatrix = GUI.matrix;
			float scaleX = Screen.width/1280.0f;
			float scaleY = Screen.height/800.0f;
			labelScale = new Vector3(scaleX,scaleY,1.0f);
			labelMatrix.SetTRS(labelPosition, labelRotation, labelScale);
			GUI.matrix = labelMatrix; 
			if (withBox) {
				GUI.color = boxColor;
				if (rect.height > 266.66666f) {
					if (boxAlign == 0) {
					  GUI.Label(new Rect(rect.left-106.66666f,rect.top-133.33333f,rect.width+213.33333f,rect.height+66.666664f),string.Empty,h.gi.퀳퀜());
					} else if (boxAlign == 1) {
					  GUI.Label(new Rect(rect.left-106.66666f,rect.top-133.33333f,rect.width+213.33333f,rect.height+66.666664f),string.Empty,h.gi.쿌쿗());
					} else {
					  GUI.Label(new Rect(rect.left-106.66666f,rect.top-133.33333f,rect.width+213.33333f,rect.height+66.666664f),string.Empty,h.gi.쿌퀗());
					}
				} else {
					if (boxAlign == 0) {
					  GUI.Label(new Rect(rect.left-106.66666f,rect.top-26.666666f,rect.width+213.33333f,rect.height+33.333332f),string.Empty,h.gi.퀳퀜());
					} else if (boxAlign == 1) {
					  GUI.Label(new Rect(rect.left-106.66666f,rect.top-26.666666f,rect.width+213.33333f,rect.height+33.333332f),string.Empty,h.gi.쿌쿗());
					} else {
					  GUI.Label(new Rect(rect.left-106.66666f,rect.top-26.666666f,rect.width+213.33333f,rect.height+33.333332f),string.Empty,h.gi.쿌퀗());
					}
				}
			}
			// The white copy is drawn first, moved by shadowOffset, and the black text is drawn
			// over it, so the shadow sits below and to the right.
			GUI.color = new Color(1.0f,1.0f,1.0f,1.0f); 
			GUI.Label(new Rect(rect.left+shadowOffset,rect.top+shadowOffset,rect.width,rect.height),text,style);
			GUI.color = new Color(0.0f,0.0f,0.0f,1.0f);
			GUI.Label(rect,text,style); 
			GUI.matrix = savedMatrix; 
		}

		public void 퀄 () {
			shopOpen = true;
		}

		/// <summary>
		/// Each offer page shows a fixed price and amount: 5000 buys 10 of game.bbr, 45000 buys
		/// 100, 400000 buys 1000. The buy button is disabled while the price is more than 퀟(). A
		/// purchase sets 퀟() minus the price through 퀧, adds the amount, saves with 쿧(0), closes
		/// the shop and sends a notice through 퀘.쿇.
		/// </summary>
		void DrawShopWindow(int windowId) {
			switch (shopPage) {
			case 20:
				GUI.Label(new Rect(56.0f,56.0f,560.0f,84.0f),localization.쿇(h.gi.퀠쿑())+5000);
				GUI.Label(new Rect(84.0f,140.0f,672.0f,252.0f),localization.쿇(h.gi.퀠퀡()));
				if (5000 > game.퀟()) {
					GUI.enabled = false;
				}
				if (GUI.Button(new Rect(476.0f,364.0f,280.0f,84.0f),localization.쿇(h.gi.퀠쿎()))) {
					game.퀧(game.퀟()-5000);
					game.bbr += 10;
					game.쿧((byte)0);
					shopPage = 0;
					shopOpen = false;
					global::쿇.퀘.쿇(h.gi.퀠쿂());
				}
				// GUI.enabled is set back after each page, so the back button below stays
				// clickable.
				GUI.enabled = true;
				break;
			case 21:
				GUI.Label(new Rect(56.0f,56.0f,560.0f,84.0f),localization.쿇(h.gi.퀠쿑())+45000);
				GUI.Label(new Rect(84.0f,140.0f,672.0f,252.0f),localization.쿇(h.gi.퀠퀅()));
				if (45000 > game.퀟()) {
					GUI.enabled = false;
				}
				if (GUI.Button(new Rect(476.0f,364.0f,280.0f,84.0f),localization.쿇(h.gi.퀠쿎()))) {
					game.퀧(game.퀟()-45000);
					game.bbr += 100;
					game.쿧((byte)0);
					shopPage = 0;
					shopOpen = false;
					global::쿇.퀘.쿇(h.gi.퀠퀵());
				}
				GUI.enabled = true;
				break;
			case 22:
				GUI.Label(new Rect(56.0f,56.0f,560.0f,84.0f),localization.쿇(h.gi.퀠쿑())+400000);
				GUI.Label(new Rect(84.0f,140.0f,672.0f,252.0f),localization.쿇(h.gi.퀠쿻()));
				if (400000 > game.퀟()) {
					GUI.enabled = false;
				}
				if (GUI.Button(new Rect(476.0f,364.0f,280.0f,84.0f),localization.쿇(h.gi.퀠쿎()))) {
					game.퀧(game.퀟()-400000);
					game.bbr += 1000;
					game.쿧((byte)0);
					shopPage = 0;
					shopOpen = false;
					global::쿇.퀘.쿇(h.gi.퀠쿲());
				}
				GUI.enabled = true;
				break;
			}
			// The back button is drawn on every page and returns to the chooser without closing
			// the shop.
			if (GUI.Button(new Rect(84.0f,364.0f,280.0f,84.0f),localization.쿇(h.gi.퀠쿧()))) {
				shopPage = 0;
			}		
		}

		void OnGUI() {
			if (!퀞.쿝().axc) {
				return;
			}
			// The open shop replaces the whole overlay. Each offer opens from its button or its
			// key. Graphics.DrawTexture draws the icons only on Repaint, since it does not take
			// part in the other GUI events. The return skips all other controls.
			if (shopOpen) {
				useGUILayout = true;
				GUI.skin = chm;
				GUIUtility.ScaleAroundPivot(guiScale, cil);
				if (shopPage == 0) {
					if (Input.GetKeyDown(h.gi.퀠퀖()) || GUI.Button(new Rect(196.0f,Screen.height-rowHeight*4.5f,280.0f,112.0f),string.Empty)) {
						shopPage = 20;
					}
					GUI.Label(new Rect(280.0f,Screen.height-rowHeight*4.0f,168.0f,112.0f),h.gi.퀠쿀());
					if (Input.GetKeyDown(h.gi.퀠퀩()) || GUI.Button(new Rect(490.0f,Screen.height-rowHeight*4.5f,280.0f,112.0f),string.Empty)) {
						shopPage = 21;
					}
					GUI.Label(new Rect(560.0f,Screen.height-rowHeight*4.0f,168.0f,112.0f),h.gi.퀖쿔());
					if (Input.GetKeyDown(h.gi.퀠퀑()) || GUI.Button(new Rect(784.0f,Screen.height-rowHeight*4.5f,280.0f,112.0f),string.Empty)) {
						shopPage = 22;
					}
					GUI.Label(new Rect(840.0f,Screen.height-rowHeight*4.0f,168.0f,112.0f),h.gi.퀖퀶());
					if (GUI.Button(new Rect(490.0f,Screen.height-rowHeight*2.5f,280.0f,84.0f),localization.쿇(h.gi.퀠쿧()))) {
						shopOpen = false;
					}
					if (Event.current.type.Equals(EventType.Repaint)) {
						Graphics.DrawTexture(new Rect(336.0f,Screen.height-rowHeight*4.0f,56.0f,56.0f),emptyTexture,buttonMaterial);
						Graphics.DrawTexture(new Rect(644.0f,Screen.height-rowHeight*4.0f,56.0f,56.0f),emptyTexture,buttonMaterial);
						Graphics.DrawTexture(new Rect(952.0f,Screen.height-rowHeight*4.0f,56.0f,56.0f),emptyTexture,buttonMaterial);
					}
				}
				if ( shopPage > 0 ) {
					// GUI.Window returns the dragged rect, which is kept so the window stays where
					// it was moved.
					shopRect = GUI.Window( 0, shopRect, DrawShopWindow, localization.쿇(h.gi.퀖쿘()));
				}
				return;
			}
			// The early stage is a race with game.bgl set while the bike's ail is below 2; some
			// prompts and controls differ there.
			bool earlyStage = false;
			if (game.bgl) {
				if (game.퀱().GetComponent<퀡>().ail < 2) {
					earlyStage = true;
				}				
			}
			// Offline tutorial outside the early stage: bhc is the step. A transparent full-screen
			// button moves it on by one. A click at step 4 makes it 5, which is reset to 0 and
			// shows levelInfo.os again.
			if (game.쿉() == 0 && !earlyStage && game.bhc > 0) {
				GUI.skin = chm;
				if (levelInfo.os != null) {
					levelInfo.os.active = false;
				}
				if (GUI.Button(new Rect(0f, 0f, Screen.width, Screen.height),string.Empty,h.gi.퀖퀗())) {
					game.bhc++;
					highlight.color = new Color(1,1,1,0.2f);
					if (game.bhc > 4) {
						game.bhc = 0;
						if (levelInfo.os != null) {
							levelInfo.os.active = true;
						}
					}
				}
				// The sawtooth moves once per OnGUI call, so it counts every GUI event, not only
				// drawn frames.
				if (blinkAlpha >= 1.0f) {
					blinkAlpha = 0.0f;
				} else {
					blinkAlpha += 0.016f;
				}
				if (game.bhc == 1) {
					boxColor = new Color(0.9f,0.9f,0.5f,0.95f);
					DrawShadowLabel(new Rect(474.07407f,20.0f,673.6842f,80.0f),localization.쿇(h.gi.퀘쿾()),h.gi.퀄쿩(),true,2);
					// The highlight is lerped toward yellow until its blue is under 0.1, then
					// toward white until its blue is over 0.9. Phase 2 lerps toward yellow as
					// phase 0 does, so the pulse keeps going.
					if (blinkPhase != 1) {
						highlight.color = Color.Lerp(highlight.color,Color.yellow,0.2f);
						if (highlight.color.b < 0.1f) {
							blinkPhase = 1;
						}
					} else {
						highlight.color = Color.Lerp(highlight.color,Color.white,0.2f);
						if (highlight.color.b > 0.9f) {
							blinkPhase = 2;
						}
					}
				} else if (game.bhc == 2) {
					boxColor = new Color(0.9f,0.9f,0.5f,0.95f);
					if (!game.bgl) {
					 	DrawShadowLabel(new Rect(0.0f,0.0f,1163.6364f,200.0f),localization.쿇(h.gi.퀘퀓()),h.gi.퀄쿩(),true,2);
					}
					if (!game.bgl) {
						if (blinkPhase != 1) {
							highlight.color = Color.Lerp(highlight.color,Color.yellow,0.2f);
							if (highlight.color.b < 0.1f) {
								blinkPhase = 1;
							}
						} else {
							highlight.color = Color.Lerp(highlight.color,Color.white,0.2f);
							if (highlight.color.b > 0.9f) {
								blinkPhase = 2;
							}
						}
					}
				} else if (game.bhc == 4) {
					boxColor = new Color(0.9f,0.9f,0.5f,0.95f);
					DrawShadowLabel(new Rect(284.44446f,133.33333f,800.0f,666.6666f),localization.쿇(h.gi.퀘퀥()),h.gi.퀄쿩(),true,0);
				}
			} else if (game.쿉() == 0 && earlyStage && game.bhe > 0) {
				GUI.skin = chm;
				if (GUI.Button(new Rect(0f, 0f, Screen.width, Screen.height),string.Empty,h.gi.퀖퀗())) {
					game.bhe++;
					highlight.color = new Color(1,1,1,0.2f);
					if (game.bhe > 1) {
						game.bhe = 0;
					}
				}
				if (blinkAlpha >= 1.0f) {
					blinkAlpha = 0.0f;
				} else {
					blinkAlpha += 0.016f;
				}
			}
			// With game.awk set only the tutorial layer above is drawn.
			if (game.awk) {
				return;
			}
			if (Event.current.type == EventType.MouseDown) {
				targetAlpha = 0.9f;
				lastTouchTime = Time.realtimeSinceStartup;
			} else {
				// Six seconds after the last mouse press the controls fade back to 0.6.
				if ( Time.realtimeSinceStartup > lastTouchTime+6.0f) {
					targetAlpha = 0.6f;
				}
			}
			GUI.skin = chm;
			// The slide-in uses real time at one frame per 16 ms, so it also runs while timeScale
			// is 0. The scale is guiScale times (2 - frame/40), and the pivot moves from cim to
			// cil. At frame 20 the GUI is 1.5 times its size and the pivot is halfway.
			if (animFrame < 40.0f) {
				if (lastFrameTime == 0) {
					lastFrameTime = Time.realtimeSinceStartup;		
				} else {
					animFrame += (Time.realtimeSinceStartup - lastFrameTime) / 0.016f;
					if ( animFrame > 40.0f ) {
						animFrame = 40.0f;
					}
					lastFrameTime = Time.realtimeSinceStartup;
				}
				GUIUtility.ScaleAroundPivot(guiScale * (1.0f-animFrame/40.0f + 1.0f), Vector2.Lerp(cim, cil, animFrame/40.0f));
			} else if (animFrame > 40.0f) {
				if ( animFrame == 41.0f ) {
					enabled = false;
				}
				animFrame -= Time.smoothDeltaTime / 0.016f;
				if (animFrame < 41.0f) {
					animFrame = 41.0f;
				}
				GUIUtility.ScaleAroundPivot(guiScale * (1.0f-(animFrame-40.0f)/40.0f + 1.0f), Vector2.Lerp(cim, cil, (animFrame-40.0f)/40.0f));
			} else {
				GUIUtility.ScaleAroundPivot(guiScale, cil);
			}
			// Tutorial prompts point at the exit button: a blinking copy of its texture, its
			// material fed 1 - blinkAlpha, in place of a working button.
			if (game.쿉() == 0 && !earlyStage && game.bhc > 0) {
				if (game.bhc == 1) {
					boxColor = new Color(0.5f,0.9f,0.5f,0.95f);
					DrawShadowLabel(new Rect(850.0f,800-rowHeight*0.8f,300.0f,rowHeight*0.8f),localization.쿇(h.gi.퀘쿕()),h.gi.퀄쿩(),true,2);
					if (Event.current.type.Equals(EventType.Repaint)) {
						blinkMaterial.SetFloat(h.gi.퀳퀤(), 1.0f - blinkAlpha);
						Graphics.DrawTexture(new Rect(1284.0f-buttonWidth,Screen.height-rowHeight,buttonWidth,rowHeight),exitTexture,blinkMaterial);
					}
				}
			} else if (game.쿉() == 0 && earlyStage && game.bhe > 0) {
				if (game.bhe == 1) {
					boxColor = new Color(0.5f,0.9f,0.5f,0.95f);
					DrawShadowLabel(new Rect(850.0f,800-rowHeight*0.8f,300.0f,rowHeight*0.8f),localization.쿇(h.gi.퀘쿕()),h.gi.퀄쿩(),true,2);
					if (Event.current.type.Equals(EventType.Repaint)) {
						blinkMaterial.SetFloat(h.gi.퀳퀤(), 1.0f - blinkAlpha);
						Graphics.DrawTexture(new Rect(1284.0f-buttonWidth,Screen.height-rowHeight,buttonWidth,rowHeight),exitTexture,blinkMaterial);
					}
				}			
			} else if (ciw > 0.39f) {
				if (Input.GetKeyDown(h.gi.쿂()) || GUI.Button(new Rect(1284.0f-buttonWidth,Screen.height-rowHeight,buttonWidth,rowHeight),GUIContent.none,h.gi.퀳쿮())) {
					if (Input.touchCount > 1) {
						return;
					}
					Time.timeScale = 1.0f;	
					Time.fixedDeltaTime = 0.02f;
					Time.maximumDeltaTime = 0.02f;
					GameObject effect = GameObject.Find(h.gi.퀉쿳());
					if (effect != null) {
						Destroy(effect);
					}
					global::쿇.CameraFade.StartAlphaFade(Color.black,false,0.3f,0,OnExitFaded);
					game.bih = false;
				}
				if (Event.current.type.Equals(EventType.Repaint)) {
					Graphics.DrawTexture(new Rect(1284.0f-buttonWidth,Screen.height-rowHeight,buttonWidth,rowHeight),exitTexture,buttonMaterial);
				}
			}
			// The toggle in the lower left turns game.bdb on and off: red tinted while on, plain
			// while off. At tutorial step 3 a blinking copy is shown in its place.
			if (earlyStage) {
				
			} else if (game.bdb) {
				GUI.color = new Color(1.0f,0.0f,0.0f,1.0f);
				if (game.쿉() == 0 && game.bhc > 0) {
					if (game.bhc == 3) {
						boxColor = new Color(0.5f,0.9f,0.5f,0.95f);
						DrawShadowLabel(new Rect(100.0f,800-rowHeight*1.5f,850.0f,rowHeight*0.8f),localization.쿇(h.gi.퀘퀒()),h.gi.퀄쿩(),true,1);
						if (Event.current.type.Equals(EventType.Repaint)) {
							blinkMaterial.SetFloat(h.gi.퀳퀤(), 1.0f - blinkAlpha);
							Graphics.DrawTexture(new Rect(0.0f,Screen.height-rowHeight*1.5f,buttonWidth*0.8f,rowHeight*0.8f),toggleOnTexture,blinkMaterial);
						}
					}
				} else {
					if (GUI.Button(new Rect(0.0f,Screen.height-rowHeight*1.5f,buttonWidth*0.8f,rowHeight*0.8f),GUIContent.none,h.gi.퀳쿮())) {
						game.bdb = false;
					}
					if (Event.current.type.Equals(EventType.Repaint)) {
						Graphics.DrawTexture(new Rect(0.0f,Screen.height-rowHeight*1.5f,buttonWidth*0.8f,rowHeight*0.8f),toggleOnTexture,buttonMaterial);
					}
				}
				GUI.color = new Color(1.0f,1.0f,1.0f,1.0f);
			} else {
				if (GUI.Button(new Rect(0.0f,Screen.height-rowHeight*1.5f,buttonWidth*0.8f,rowHeight*0.8f),GUIContent.none,h.gi.퀳쿮())) {
					game.bdb = true;
				}
				if (Event.current.type.Equals(EventType.Repaint)) {
					Graphics.DrawTexture(new Rect(0.0f,Screen.height-rowHeight*1.5f,buttonWidth*0.8f,rowHeight*0.8f),toggleOffTexture,toggleMaterial);
				}
			}
			// The controls follow ciw but never draw under 0.4 alpha, and they take no input while
			// ciw is under 0.2.
			if (ciw < 0.4f) {
				GUI.color = new Color(1.0f,1.0f,1.0f,0.4f);
			} else {
				GUI.color = new Color(1.0f,1.0f,1.0f,ciw);
			}
			if (ciw < 0.2f) {
				GUI.enabled = false;
			}
			// The resume button is hidden while game.bda is set or the second dialog is open. In a
			// race with game.bgl set it is disabled while game.bfv holds, and its texture is drawn
			// only when it is enabled.
			if (!game.bda && !cjr) {
				if (game.쿉() == 0 && !earlyStage && game.bhc > 0) {
					if (game.bhc == 1) {
						boxColor = new Color(0.5f,0.9f,0.5f,0.95f);
						DrawShadowLabel(new Rect(550.0f,800-rowHeight*2.3f,600.0f,rowHeight*0.8f),localization.쿇(h.gi.퀘쿫()),h.gi.퀄쿩(),true,2);
						if (Event.current.type.Equals(EventType.Repaint)) {
							blinkMaterial.SetFloat(h.gi.퀳퀤(), 1.0f - blinkAlpha);
							Graphics.DrawTexture(new Rect(1284.0f-buttonWidth,Screen.height-rowHeight*2.5f,buttonWidth,rowHeight),resumeTexture,blinkMaterial);
						}
					}
				} else if (game.쿉() == 0 && earlyStage && game.bhe > 0) {
					if (game.쿉() == 0 && game.bhe == 1) {
						boxColor = new Color(0.5f,0.9f,0.5f,0.95f);
						DrawShadowLabel(new Rect(550.0f,800-rowHeight*2.3f,600.0f,rowHeight*0.8f),localization.쿇(h.gi.퀘쿫()),h.gi.퀄쿩(),true,2);
						if (Event.current.type.Equals(EventType.Repaint)) {
							blinkMaterial.SetFloat(h.gi.퀳퀤(), 1.0f - blinkAlpha);
							Graphics.DrawTexture(new Rect(1284.0f-buttonWidth,Screen.height-rowHeight*2.5f,buttonWidth,rowHeight),resumeTexture,blinkMaterial);
						}
					}
				} else {
					if (game.bgl) {
						if (game.bfv) {
							GUI.enabled = false;
						}
					}
					if (GUI.Button(new Rect(1284.0f-buttonWidth,Screen.height-rowHeight*2.5f,buttonWidth,rowHeight),GUIContent.none,h.gi.퀳쿮())) {
						if (Input.touchCount > 1) {
							return;
						}
						// Online, resuming is handed off: when 쿉() is 3 through 퀞.bik, with
						// resumedInMode3 set so a later 쿇() passes it on; otherwise through the
						// networkController. Offline it resumes here and calls 퀉(), so the overlay
						// slides out instead of vanishing.
						if ( game.쿉() > 0) {
							if (game.쿉() == 3) {
								resumedInMode3 = true;
								퀞.bik.퀖();
							} else {
								GameObject.Find(h.gi.쿼()).GetComponent<networkController>().퀪();
							}
						} else {
							game.퀱().GetComponent<퀡>().퀩();
							Time.timeScale = 1.0f;
							Time.fixedDeltaTime = 0.02f;
							if (game.쿉() > 0) {
								Time.maximumDeltaTime = 0.1f;
							} else {
								Time.maximumDeltaTime = 0.06f;
							}
							GameObject.Find(h.gi.쿧()).GetComponent<semaforo>().쿇(false);
							ciu.zx = false;
							if (Screen.sleepTimeout != SleepTimeout.NeverSleep) {
								Screen.sleepTimeout = SleepTimeout.NeverSleep;
							}
							cit = game.bbs;
							game.퀱().GetComponent<퀡>().쿇(true);
							퀉();
						}
					}
					if (GUI.enabled) {
						if (Event.current.type.Equals(EventType.Repaint)) {
							Graphics.DrawTexture(new Rect(1284.0f-buttonWidth,Screen.height-rowHeight*2.5f,buttonWidth,rowHeight),resumeTexture,buttonMaterial);
						}
					}
					GUI.enabled = true;
				}
			}
			// Gamepad axes turn the camera while game.bdb is set, 퀋() is above 5 and time is
			// slowed under 0.5. The yaw axis reacts below -0.1 but only above 0.5; the other two
			// react beyond ±0.1 and move a quarter of the axis value per call.
			if (game.bdb) {
				if (game.퀋() > 5) {
					if (Time.timeScale < 0.5f) {
						if (Input.GetAxis(h.gi.퀄쿹()) < -0.1f) {
							game.퀱().GetComponent<퀡>().afu.ash += new Vector3(0,-Input.GetAxis(h.gi.퀄쿹()),0);		
							if (!game.퀱().GetComponent<퀡>().afo) {
								game.ayj = game.퀱().GetComponent<퀡>().afu.ash.y;
							}
						} else if (Input.GetAxis(h.gi.퀄쿹()) > 0.5f)  {
							game.퀱().GetComponent<퀡>().afu.ash += new Vector3(0,-Input.GetAxis(h.gi.퀄쿹()),0);
							if (!game.퀱().GetComponent<퀡>().afo) {
								game.ayj = game.퀱().GetComponent<퀡>().afu.ash.y;
							}
						}
						if (Input.GetAxis(h.gi.퀘쿋()) < -0.1f) {
							game.퀱().GetComponent<퀡>().afu.퀉 -= Input.GetAxis(h.gi.퀘쿋())/4.0f;
							if (!game.퀱().GetComponent<퀡>().afo) {
								game.ayl = game.퀱().GetComponent<퀡>().afu.퀉;
							}
						} else if (Input.GetAxis(h.gi.퀘쿋()) > 0.1f) {
							game.퀱().GetComponent<퀡>().afu.퀉 -= Input.GetAxis(h.gi.퀘쿋())/4.0f;
							if (!game.퀱().GetComponent<퀡>().afo) {
								game.ayl = game.퀱().GetComponent<퀡>().afu.퀉;
							}
						}
						if (Input.GetAxis(h.gi.퀘쿹()) < -0.1f) {
							game.퀱().GetComponent<퀡>().afu.쾺 -= Input.GetAxis(h.gi.퀘쿹())/4.0f;
							if (!game.퀱().GetComponent<퀡>().afo) {
								game.ayk = game.퀱().GetComponent<퀡>().afu.쾺;
							}
						} else if (Input.GetAxis(h.gi.퀘쿹()) > 0.1f) {
							game.퀱().GetComponent<퀡>().afu.쾺 -= Input.GetAxis(h.gi.퀘쿹())/4.0f;
							if (!game.퀱().GetComponent<퀡>().afo) {
								game.ayk = game.퀱().GetComponent<퀡>().afu.쾺;
							}
						}
					}
				}
			}
			// The main panel is drawn while the bike's aim is above 0, its ait is 0, or the
			// overlay is still visible.
			if (ciu.aim > 0 || ciu.ait == 0 || ciw > 0.0f) {
				if (ciu.aim > 0) {
					if (ciu.aim == 1) {
						GUI.enabled = true;
						// The button flips game.ayn and shows toggledObject while ayn is off and
						// hides it while ayn is on; its label changes with the state.
						if (game.ayn) {
							if (GUI.Button(new Rect(1282.0f-buttonWidth,Screen.height-rowHeight*3.0f,buttonWidth,rowHeight),h.gi.퀘쿃(),h.gi.퀳쿮())) {
								game.ayn = false;
								if (toggledObject != null) {
									toggledObject.active = true;
								}						
							}
						} else if (GUI.Button(new Rect(1282.0f-buttonWidth,Screen.height-rowHeight*3.0f,buttonWidth,rowHeight),h.gi.퀘쿰(),h.gi.퀳쿮())) {
							game.ayn = true;
							if (toggledObject != null) {
								toggledObject.active = false;
							}
						}
					}
					// Zoom marker, a disabled button so it takes no clicks. Above 2 it moves 4
					// units per step: aiq 10 puts it at Screen.height - 590. At 2 or below it
					// moves 32 units per step and turns green at exactly 2, blue below.
					if (game.bdb) {
						GUI.enabled = false;
						if (game.퀱().GetComponent<퀡>().aiq > 2) {
							GUI.Button(new Rect(0,Screen.height-630+game.퀱().GetComponent<퀡>().aiq*4,84,10),string.Empty,h.gi.퀘퀚());
						} else {
							if (game.퀱().GetComponent<퀡>().aiq == 2) {
								GUI.color = Color.green;
							} else {
								GUI.color = Color.blue;
							}
							GUI.Button(new Rect(0,Screen.height-690+game.퀱().GetComponent<퀡>().aiq*32,84,5),string.Empty,h.gi.퀘퀚());
							GUI.color = Color.white;
						}
						GUI.enabled = true;
						if (GUI.Button(new Rect(1282.0f-buttonWidth,Screen.height-rowHeight*6.0f,buttonWidth,rowHeight),boosterTexture,h.gi.퀳쿮())) {
							game.퀱().GetComponent<퀡>().쿑();
						}
						GUI.Label(new Rect(1282.0f-buttonWidth,Screen.height-rowHeight*5.9f,buttonWidth,rowHeight),game.퀋().ToString(),h.gi.퀘퀜());
		            	// The camera clamps are applied again here, and only while 퀋() is above 3.
		            	// Unlike the drag clamp, they always copy into the game.
		            	if (game.퀋() > 3) {
							if (game.퀱().GetComponent<퀡>().afu.퀉 > 30.0f) {
								game.퀱().GetComponent<퀡>().afu.퀉 = 30.0f;
								game.ayl = 30.0f;
							} else if (game.퀱().GetComponent<퀡>().afu.퀉 < 0.0f) {
								game.퀱().GetComponent<퀡>().afu.퀉 = 0.0f;
								game.ayl = 0.0f;
							}
							if (game.퀱().GetComponent<퀡>().afu.쾺> 50.0f)	{
								game.퀱().GetComponent<퀡>().afu.쾺 = 50.0f;
								game.ayk = 50.0f;
							} else if (game.퀱().GetComponent<퀡>().afu.쾺 < 0.0f) {
								game.퀱().GetComponent<퀡>().afu.쾺 = 0.0f;
								game.ayk = 0.0f;
							}
		            	}
					}
				}
				// ciu.ait at 1 fades the controls out. Otherwise ciw steps 0.02 toward targetAlpha
				// in either direction.
				if (ciu.ait == 1) {
					if (ciw > 0.0f) {
						ciw -= 0.02f;
					}
				} else if (ciw < targetAlpha) {
					ciw += 0.02f;
				} else if (ciw > targetAlpha) {
					ciw -= 0.02f;
				}
				GUI.color = new Color(1.0f,1.0f,1.0f,ciw);
				// The booster button and its count 퀋() show once ciw reaches 0.4. Tutorial step 1
				// shows a blinking copy that does nothing.
				if (ciw > 0.39f) {
					if (earlyStage) {
						
					} else if (game.쿉() == 0 && game.bhc > 0) {
						if (game.bhc == 1) {
							boxColor = new Color(0.5f,0.9f,0.5f,0.95f);
							DrawShadowLabel(new Rect(600.0f,800-rowHeight*5.8f,550.0f,rowHeight*0.8f),localization.쿇(h.gi.퀘퀞()),h.gi.퀄쿩(),true,2);
							GUI.color = new Color(1.0f,1.0f,1.0f,blinkAlpha);
							GUI.Button(new Rect(1282.0f-buttonWidth,Screen.height-rowHeight*6.0f,buttonWidth,rowHeight),boosterTexture,h.gi.퀳쿮());
							GUI.Label(new Rect(1282.0f-buttonWidth,Screen.height-rowHeight*5.9f,buttonWidth,rowHeight),game.퀋().ToString(),h.gi.퀘퀜());
							GUI.color =Color.white;
						}
					} else {
						if (GUI.Button(new Rect(1282.0f-buttonWidth,Screen.height-rowHeight*6.0f,buttonWidth,rowHeight),boosterTexture,h.gi.퀳쿮())) {
							game.퀱().GetComponent<퀡>().쿑();
						}
						GUI.Label(new Rect(1282.0f-buttonWidth,Screen.height-rowHeight*5.9f,buttonWidth,rowHeight),game.퀋().ToString(),h.gi.퀘퀜());
					}
	            	// Under 0.2 timeScale the further controls show: the zoom marker, the auto
	            	// toggle, the two action buttons and the progress marker.
	            	if (Time.timeScale < 0.2f) {
						if (earlyStage) {
							
						} else if (game.쿉() == 0 && game.bhc > 0) {
							if (game.bhc == 3) {
								boxColor = new Color(0.5f,0.5f,0.9f,0.95f);
								GUI.color = Color.white;
								DrawShadowLabel(new Rect(100.0f,800-rowHeight*5.8f,250.0f,buttonHeight*4.5f),localization.쿇(h.gi.퀘쿙()),h.gi.퀄쿩(),true,1);
								GUI.enabled = false;
								GUI.color = new Color(1.0f,1.0f,1.0f,blinkAlpha);
								GUI.Button(new Rect(0,Screen.height-630+game.퀱().GetComponent<퀡>().aiq*4,84,10),string.Empty,h.gi.퀘퀚());
								GUI.color = new Color(0.5f,0.5f,1.0f,blinkAlpha);
								GUI.Box(new Rect(0,Screen.height-730,84,buttonHeight*6.0f),string.Empty,h.gi.퀳쿲());
								GUI.color = Color.white;
							}
						} else {
							GUI.enabled = false;
							if (game.퀱().GetComponent<퀡>().aiq > 2) {
								GUI.Button(new Rect(0,Screen.height-630+game.퀱().GetComponent<퀡>().aiq*4,84,10),string.Empty,h.gi.퀘퀚());
							} else {
								if (game.퀱().GetComponent<퀡>().aiq == 2) {
									GUI.color = Color.green;
								} else {
									GUI.color = Color.blue;
								}
								GUI.Button(new Rect(0,Screen.height-690+game.퀱().GetComponent<퀡>().aiq*32,84,5),string.Empty,h.gi.퀘퀚());
								GUI.color = Color.white;
							}
						}
						GUI.enabled = true;
						if (ciw < 0.2f) {
							GUI.enabled = false;
						}
						// The auto toggle needs 퀋() above 3. While auto is off, 퀉 and 쾺 are held
						// to 0..30 and 0..50 each call.
						if (game.퀋() > 3) {
							if (game.퀱().GetComponent<퀡>().afu.ase) {
								if (GUI.Button(new Rect(1282.0f-buttonWidth,Screen.height-rowHeight*5.2f,buttonWidth,rowHeight),autoTexture,h.gi.퀳쿮())) {
									game.퀱().GetComponent<퀡>().afu.ase = false;
								}
							} else if (GUI.Button(new Rect(1282.0f-buttonWidth,Screen.height-rowHeight*5.2f,buttonWidth,rowHeight),GUIContent.none,h.gi.퀳쿮())) {
								game.퀱().GetComponent<퀡>().afu.ase = true;
							}	
							if (!game.퀱().GetComponent<퀡>().afu.ase) {
								if (game.퀱().GetComponent<퀡>().afu.퀉 > 30.0f) {
									game.퀱().GetComponent<퀡>().afu.퀉 = 30.0f;
									game.ayl = 30.0f;
								} else if (game.퀱().GetComponent<퀡>().afu.퀉 < 0.0f) {
									game.퀱().GetComponent<퀡>().afu.퀉 = 0.0f;
									game.ayl = 0.0f;
								}
								if (game.퀱().GetComponent<퀡>().afu.쾺> 50.0f)	{
									game.퀱().GetComponent<퀡>().afu.쾺 = 50.0f;
									game.ayk = 50.0f;
								} else if (game.퀱().GetComponent<퀡>().afu.쾺 < 0.0f) {
									game.퀱().GetComponent<퀡>().afu.쾺 = 0.0f;
									game.ayk = 0.0f;
								}
							}
						}
						if (game.쿉() == 0 && game.bhc > 0) {
							if (game.bhc == 3) {
								GUI.color = new Color(1.0f,1.0f,1.0f,blinkAlpha);
								GUI.Button(new Rect(buttonWidth/1.5f,Screen.height-buttonHeight,buttonWidth/1.5f,buttonHeight),firstActionTexture,h.gi.퀳쿮());
								GUI.color = Color.white;
							}
						} else if (game.퀱().GetComponent<퀡>().ail > 1) {
							if (game.쿉() == 0) {
								if (GUI.Button(new Rect(buttonWidth/1.5f,Screen.height-buttonHeight,buttonWidth/1.5f,buttonHeight),firstActionTexture,h.gi.퀳쿮())) {
									game.퀱().GetComponent<퀡>().퀍();
								}
							}
						}
						// The marker's x is buttonWidth*2 + progress*300/uiScale*2.8. With ail 25,
						// nj 100 and uiScale 1, progress is 0.75 and the marker sits at 854.
						float progress = 1.0f-(float)game.퀱().GetComponent<퀡>().ail/levelInfo.nj;
						if (earlyStage) {
							
						} else {
							if (game.쿉() == 0 && game.bhc > 0) {
								if (game.bhc == 2) {
									boxColor = new Color(0.7f,0.9f,0.9f,0.95f);
									GUI.color = Color.white;
									DrawShadowLabel(new Rect(400.0f,800-rowHeight*2.2f,500.0f,buttonHeight*3.0f),localization.쿇(h.gi.퀘쿬()),h.gi.퀄쿩(),true,0);
									GUI.enabled = false;
									GUI.color = new Color(1.0f,1.0f,1.0f,blinkAlpha);
									GUI.Button(new Rect(buttonWidth*2.0f+progress*300.0f/uiScale*2.8f, Screen.height-56.0f,28,84.0f),string.Empty,h.gi.퀘퀚());
									GUI.color = new Color(0.7f,0.9f,0.9f,blinkAlpha);
									GUI.Box(new Rect(200,Screen.height-56.0f,900,buttonHeight),string.Empty,h.gi.퀳쿲());
									GUI.color = Color.white;
								}
							}else{
								GUI.enabled = false;
								GUI.Button(new Rect(buttonWidth*2.0f+progress*300.0f/uiScale*2.8f, Screen.height-56.0f,28,84.0f),string.Empty,h.gi.퀘퀚());
							}
							GUI.enabled = true;
						}
						if (ciw < 0.2f) {
							GUI.enabled = false;
						}
						if (game.쿉() == 0 && game.bhc > 0) {
							if (game.bhc == 3) {
								GUI.color = new Color(1.0f,1.0f,1.0f,blinkAlpha);
								GUI.Button(new Rect(buttonWidth*1.33f,Screen.height-buttonHeight,buttonWidth/1.5f,buttonHeight),secondActionTexture,h.gi.퀳쿮());
								GUI.color = Color.white;
							}
						} else if (levelInfo.nj > 10) {
							if (GUI.Button(new Rect(buttonWidth*1.33f,Screen.height-buttonHeight,buttonWidth/1.5f,buttonHeight),secondActionTexture,h.gi.퀳쿮())) {
								game.퀱().GetComponent<퀡>().쾻();
							}
						}
						if (!game.bda) {
							if (!game.bgl) {
								// The counter label shows the text h.gi.퀉퀞() when bbr and cit are
								// both 0 and ail is above 1. It is hidden while ail is under 2.
								// Otherwise it shows cit in green while cit is above 0, or else
								// bbr in red, with fixed text instead of numbers above 99.
								if (game.bbr == 0 && cit == 0 && game.퀱().GetComponent<퀡>().ail > 1) {
									GameObject.Find(h.gi.퀧()).GetComponent<Text>().enabled = true;
									GameObject.Find(h.gi.퀧()).GetComponent<Text>().color = Color.black;
									GameObject.Find(h.gi.퀧()).GetComponent<Text>().text =  h.gi.퀉퀞();
								} else if (game.퀱().GetComponent<퀡>().ail < 2) {
									GameObject.Find(h.gi.퀧()).GetComponent<Text>().enabled = false;
								} else if (cit > 0) {
									GameObject.Find(h.gi.퀧()).GetComponent<Text>().enabled = true;
									GameObject.Find(h.gi.퀧()).GetComponent<Text>().color = Color.green;
									GameObject.Find(h.gi.퀧()).GetComponent<Text>().text = cit.ToString();
								} else {
									GameObject.Find(h.gi.퀧()).GetComponent<Text>().enabled = true;
									GameObject.Find(h.gi.퀧()).GetComponent<Text>().color = Color.red;
									if (game.bbr > 99) {
										GameObject.Find(h.gi.퀧()).GetComponent<Text>().text = h.gi.퀘퀁();
									} else {
										GameObject.Find(h.gi.퀧()).GetComponent<Text>().text = game.bbr.ToString();
									}
								}
							}
							GUI.contentColor = new Color(0.9f,0.9f,0.7f);
							GUI.enabled = true;
							if (ciw < 0.2f) {
								GUI.enabled = false;
							}
						}
					}
					// Tutorial copies of the bag and hide buttons blink here and do nothing: the
					// bag at early step 1 or step 3, the hide button at step 1.
					if (game.쿉() == 0 && ((earlyStage && game.bhe > 0) || (!earlyStage && game.bhc > 0))) {
						if (earlyStage && game.bhe == 1) {
							boxColor = new Color(0.5f,0.4f,0.4f,0.95f);
							GUI.contentColor = Color.white;
			   				DrawShadowLabel(new Rect(130.0f,800-rowHeight,550.0f,rowHeight*0.8f),localization.쿇(h.gi.퀘쾹()),h.gi.퀄쿩(),true,1);
							GUI.color = new Color(1.0f,1.0f,1.0f,blinkAlpha);
							GUI.Button(new Rect(0.0f,Screen.height-buttonHeight,buttonWidth/1.5f,buttonHeight),bagTexture,h.gi.퀳쿮());
							GUI.color = Color.white;
						} else if (!earlyStage && game.bhc == 3) {
							boxColor = new Color(0.5f,0.4f,0.4f,0.95f);
							GUI.contentColor = Color.white;
							DrawShadowLabel(new Rect(260.0f,800-rowHeight*0.8f,550.0f,rowHeight*0.8f),localization.쿇(h.gi.퀘쿷()),h.gi.퀄쿩(),true,1);
							GUI.color = new Color(1.0f,1.0f,1.0f,blinkAlpha);
							GUI.Button(new Rect(0.0f,Screen.height-buttonHeight,buttonWidth/1.5f,buttonHeight),bagTexture,h.gi.퀳쿮());
							GUI.color = Color.white;
						}
						if (earlyStage && game.bhe == 1 || !earlyStage && game.bhc == 1) {
							boxColor = new Color(0.5f,0.9f,0.5f,0.95f);
							GUI.contentColor = Color.white;
							DrawShadowLabel(new Rect(550.0f,800-rowHeight*3.8f,600.0f,rowHeight*0.8f),localization.쿇(h.gi.퀘퀏()),h.gi.퀄쿩(),true,2);
							GUI.color = new Color(1.0f,1.0f,1.0f,blinkAlpha);
							GUI.Button(new Rect(1284.0f-buttonWidth,Screen.height-rowHeight*4.0f,buttonWidth,rowHeight),hideTexture,h.gi.퀳쿮());
							GUI.color = Color.white;
						}
					} else {
						// The bag button keeps the bike's 퀳() in savedScore. It then calls 퀧 in
						// the early stage before any tutorial step, and 퀋 in every other case.
						if (game.bgl) {
							if (GUI.Button(new Rect(0.0f,Screen.height-buttonHeight,buttonWidth/1.5f,buttonHeight),bagTexture,h.gi.퀳쿮())) {
								if (game.bdb) {
									game.bhj = null;
								}
								savedScore = game.퀱().GetComponent<퀡>().퀳();
								if (earlyStage && game.bhc == 0) {
									game.퀱().GetComponent<퀡>().퀧();
								} else {
									game.퀱().GetComponent<퀡>().퀋();
								}
							}
						}
						// While game.bhj holds a value a copy button replaces the hide button,
						// with a dark copy drawn slightly offset behind it as a shadow.
						if (game.bhj != null) {
							GUI.color = new Color(0.0f,0.0f,0.0f,ciw);
							GUI.Label(new Rect(1284.0f-buttonWidth*0.83f,Screen.height-rowHeight*3.95f,buttonWidth*0.7f,rowHeight*0.7f),copyTexture,h.gi.퀳쿮());
							GUI.color = new Color(1.0f,1.0f,1.0f,ciw);
							if (GUI.Button(new Rect(1284.0f-buttonWidth*0.85f,Screen.height-rowHeight*4.0f,buttonWidth*0.7f,rowHeight*0.7f),copyTexture,h.gi.퀳쿮())) {
								if (Input.touchCount > 1) {
									return;
								}
								// Calls a method on a static object of a Java class through the
								// Android bridge, passing three strings and game.bhj, then
								// disposes of the object.
								AndroidJavaClass playerClass = new AndroidJavaClass(h.gi.쾺쿞());
								using (playerClass) {
									AndroidJavaObject activity = playerClass.GetStatic<AndroidJavaObject>(h.gi.쾺퀰());
									if (activity != null) {
										activity.Call(h.gi.퀑퀗(),h.gi.퀑쿸(), h.gi.퀑퀆(), h.gi.퀑퀣(), game.bhj);
										activity.Dispose();
									}
								}
								// On the first copy only, game.azy is set. When game.bcy is set,
								// 100 percent progress is reported to Play Games; otherwise an
								// in-game notice is spawned.
								if (!game.azy) {
									game.azy = true;
									if (game.bcy) {
										PlayGamesPlatform.Instance.ReportProgress(h.gi.퀦쿑(),(double)100,OnProgressReported);
									}
									if (!game.bcy) {
										GameObject nnotify = (GameObject)Instantiate(Resources.Load(h.gi.쿥()), new Vector3(0.5f,1.07f,220.0f), Quaternion.identity);
										nnotify.GetComponent<notifica>().쿇(game.awx.쿇(h.gi.쿾())+game.awx.쿇(h.gi.퀘쿛()),2.0f,20.0f,5.0f, null, false, false);
									}
								}
							}
						} else if (GUI.Button(new Rect(1284.0f-buttonWidth,Screen.height-rowHeight*4.0f,buttonWidth,rowHeight),hideTexture,h.gi.퀳쿮())) {
							if (Input.touchCount > 1) {
								return;
							}
							// Hiding sets ciw to 0 at once instead of fading, and keeps the goal
							// at 0 until the next mouse press.
							targetAlpha = 0.0f;
							ciw = 0.0f;
							game.퀱().GetComponent<퀡>().abf.쿝();
						}
					}
				}
			}
			if (cjs) {
				GUI.color = new Color(1.0f,1.0f,1.0f,0.8f);
				GUI.Box(new Rect(500.0f-buttonWidth,Screen.height-rowHeight*4.0f,buttonWidth*3.2f,buttonHeight*2.0f),string.Empty,h.gi.퀳쿲());
				GUI.Label(new Rect(550.0f-buttonWidth,Screen.height-rowHeight*4.0f,buttonWidth*3.0f,rowHeight),game.awx.쿇(h.gi.퀘퀐()));
				if (GUI.Button(new Rect(550.0f-buttonWidth,Screen.height-rowHeight*3.0f,buttonWidth,rowHeight),h.gi.퀘퀎())) {
					cjs = false;
					// Yes writes 1 into game.ayq at 퀪()-1, so 퀪() counts from 1.
					game.ayq[game.퀪()-1] = 1;
				}
				if (GUI.Button(new Rect(750.0f-buttonWidth,Screen.height-rowHeight*3.0f,buttonWidth,rowHeight),h.gi.퀘쿜())) {
					cjs = false;
				}

			}
			// Second dialog: yes clears it and calls 퀑 on 퀞.bik when 쿉() is 3, otherwise 퀪 on the
			// networkController. No calls 쿌 or 퀩 and leaves cjr set; OnDisable clears it later.
			if (cjr) {
				GUI.color = new Color(1.0f,1.0f,1.0f,0.8f);
				GUI.Box(new Rect(500.0f-buttonWidth,Screen.height-rowHeight*4.0f,buttonWidth*3.2f,buttonHeight*2.0f),string.Empty,h.gi.퀳쿲());
				GUI.Label(new Rect(550.0f-buttonWidth,Screen.height-rowHeight*4.0f,buttonWidth*3.0f,rowHeight),game.awx.쿇(h.gi.퀘쿩()));
				if (GUI.Button(new Rect(550.0f-buttonWidth,Screen.height-rowHeight*3.0f,buttonWidth,rowHeight),h.gi.퀘퀎())) {
					cjr = false;
					if (game.쿉() == 3) {
						퀞.bik.퀑();
					} else {
						GameObject.Find(h.gi.쿼()).GetComponent<networkController>().퀪();
					}
				}
				if (GUI.Button(new Rect(750.0f-buttonWidth,Screen.height-rowHeight*3.0f,buttonWidth,rowHeight),h.gi.퀘쿜())) {
					if (game.쿉() == 3) {
						퀞.bik.쿌();
					} else {
						GameObject.Find(h.gi.쿼()).GetComponent<networkController>().퀩();
					}
				}
			}
		}
		

		/// <summary>
		/// Exit routine run after both fades. It updates the bike's record in game.bet at index
		/// 쿼(), saves, leaves the network race, turns off the player labels and loads the scene
		/// named by h.gi.퀦퀢().
		/// </summary>
		public void 쾺 () {
			game.bhj = null;
			if (!퀞.쿝().axe) {
				// The update is skipped when game.axe is set, on a network client while bhn is
				// set, and in mode 3 while both bhn and bhs are set.
				if (퀞.쿝().쿉() <= 0 || !Network.isClient || !퀞.쿝().bhn) {
					if (퀞.쿝().쿉() != 3 || !퀞.쿝().bhn || !퀞.쿝().bhs) {
						// 퀳() is added to the odometer app and to the base wear abx and aby. With
						// 퀳() at 1200, app grows by 1200 and engine wear becomes abx + 1200.
						game.bet[(int)퀞.쿝().쿼()].app += (uint)game.퀱().GetComponent<퀡>().퀳();
						game.bet[(int)퀞.쿝().쿼()].쿇 = game.퀱().GetComponent<퀡>().abu;
						game.bet[(int)퀞.쿝().쿼()].퀄 = game.퀱().GetComponent<퀡>().abw;
						game.bet[(int)퀞.쿝().쿼()].퀉 = game.퀱().GetComponent<퀡>().abv;
						game.bet[(int)퀞.쿝().쿼()].쾺 = game.퀱().GetComponent<퀡>().abx+game.퀱().GetComponent<퀡>().퀳();
						game.bet[(int)퀞.쿝().쿼()].퀦 = game.퀱().GetComponent<퀡>().aby+game.퀱().GetComponent<퀡>().퀳();
					}
				}
			}
			game.퀱().GetComponent<퀡>().퀉(true);
			// The save comes before the scene load, so the updated record is stored before the
			// race objects go away.
			game.쿧((byte)0);
			// Online the session is left: through 퀞.bik in mode 3; otherwise through the
			// networkController's 퀈, plus 쾷 when game.bgl is not set.
			if (game.쿉() > 0) {
				if (퀞.쿝().쿉() == 3) {
					퀞.bik.퀳();
				} else {
					GameObject.Find(h.gi.쿼()).GetComponent<networkController>().퀈();
					if (!game.bgl) {
						GameObject.Find(h.gi.쿼()).GetComponent<networkController>().쾷();
					}
				}
			}
			textonplayerui[] labels = FindObjectsOfType( typeof(textonplayerui) ) as textonplayerui[];
			foreach(textonplayerui label in labels) {
				label.enabled = false;
			}
			game.퀱().GetComponent<퀡>().akb.쿇();
			game.퀱().GetComponent<퀡>().쿌();
			Application.LoadLevel (h.gi.퀦퀢());
		}		

		/// <summary>
		/// Called by CameraFade once the restart fade is black; it runs the same exit routine as
		/// the exit button.
		/// </summary>
		void OnRestartFaded() {
			쾺();
		}

		/// <summary>
		/// Called once the exit fade is black.
		/// </summary>
		void OnExitFaded() {
			쾺();
		}

		/// <summary>
		/// Callback for the Play Games progress report; the result is ignored.
		/// </summary>
		static void OnProgressReported(bool success) {
		}
	}

}
