/*
 * Shows a scheduled text notification: after 쿇 sets a delay, text, hold time and callback, Update
 * waits on real time, slides the object toward a rest height near the top (or bottom) edge, plays
 * a sound once while arriving, holds, runs the callback, then slides it off screen and destroys
 * it. Real time keeps it moving even when Time.timeScale is zero.
 */
using UnityEngine;

public class notifica : MonoBehaviour {

	public GUITexture cgv;
	public GUIText cgw;

	private bool started = false;

	/// <summary>
	/// Huge default so Update never starts until 쿇 sets a real time.
	/// </summary>
	private float showTime = 100000000000.0f;

	private float holdDuration;

	private float currentTime = 0;
	private byte phase = 0;

	private float lastTime;

	private bool fromBottom = false;
	private Transform cachedTransform;

	private System.Action onHidden;

	private bool keepFlag = false;

	private AudioSource notifySound;

	private bool soundPlayed = false;

	void Start () {
	
		cachedTransform = transform;

		cgw.fontSize = Screen.width/32;

		if ( !global::쿇.퀞.쿝().bai && global::쿇.퀞.쿝().axp != 1 ) {

				notifySound = GameObject.Find ( h.gi.쿧() ).audio;

		}

	}

	/// <summary>
	/// b is the delay before showing, c sets the depth of the background with the text 5 units in
	/// front, d is the hold after arrival, e runs once when hiding starts, g slides in from below.
	/// </summary>
	public void 쿇 ( string a, float b, float c, float d = 5.0f, System.Action e = null, bool f = false, bool g = false ) {

		showTime = Time.realtimeSinceStartup + b;
		cgw.text = a;
		cgw.transform.localPosition = new Vector3 ( 0f, 0f, c + 5.0f );
		cgv.transform.localPosition = new Vector3 ( 0f, 0f, c );
		if ( g ) {
			fromBottom = true;
		}
		this.holdDuration = d;
		onHidden = e;
		keepFlag = f;

	}

	void Update () {

		if ( started ) {
				
				if ( phase == 0 ) {
				
						currentTime = Time.realtimeSinceStartup;
						float deltaTime = currentTime - lastTime;
						lastTime = currentTime;
						if ( !fromBottom ) {
								// Moves a fraction deltaTime*2 of the remaining distance each
								// frame; at 0.1 s per frame that is 20%, so the object eases in
								// and never lands exactly.
								cachedTransform.position = Vector3.Lerp ( cachedTransform.position, new Vector3 ( 0.5f, 0.94f, 200.0f ), deltaTime * 2.0f );
								if ( cachedTransform.position.y < 0.96f && !soundPlayed ) {
										if ( global::쿇.퀞.쿝().axp != 1 && notifySound != null ) {
												notifySound.pitch = 4.0f;
												notifySound.volume = 0.5f;
												notifySound.Play ();
										}
										soundPlayed = true;
								}
								// Needs a margin above 0.94 because the eased approach never
								// reaches it exactly.
								if ( cachedTransform.position.y < 0.941f ) {
										phase = 1;
								}
						} else {
								cachedTransform.position = Vector3.Lerp ( cachedTransform.position, new Vector3 ( 0.5f, 0.061f, 200.0f ), deltaTime * 2.0f );
								if ( cachedTransform.position.y > 0.055f && !soundPlayed ) {
										if ( global::쿇.퀞.쿝().axp != 1 && notifySound != null ) {
											notifySound.pitch = 4.0f;
											notifySound.volume = 0.5f;
											notifySound.Play ();
										}
										soundPlayed = true;
								}
								if ( cachedTransform.position.y > 0.058f ) {
										phase = 1;
								}
						}
				} else if ( Time.realtimeSinceStartup > showTime + holdDuration ) {
				
						// Cleared after one call, so the closing sound and callback happen only
						// once.
						if ( onHidden != null ) {

								if ( global::쿇.퀞.쿝().axp != 1 && notifySound != null ) {
										notifySound.pitch = 1.0f;
										notifySound.volume = 1.0f;
										notifySound.Play ();
								}

								onHidden ();
								onHidden = null;

						}

						float deltaTime = Time.realtimeSinceStartup - lastTime;
						lastTime = Time.realtimeSinceStartup;
						if ( !fromBottom ) {
								cachedTransform.position = Vector3.Lerp ( cachedTransform.position, new Vector3 ( 0.5f, 1.1f, 200.0f ), deltaTime * 2.0f );
								if ( cachedTransform.position.y > 1.07f ) {
										Destroy ( gameObject );
								}
						} else {
								cachedTransform.position = Vector3.Lerp ( cachedTransform.position, new Vector3 ( 0.5f, -0.1f, 200.0f ), deltaTime * 2.0f );
								if ( cachedTransform.position.y < -0.07f ) {
										Destroy ( gameObject );
								}
						}

				} else {
						// Keeps lastTime current during the hold so the first exit step uses one
						// frame's delta, not the whole hold.
						lastTime = Time.realtimeSinceStartup;
				}
				
		} else {

			if ( Time.realtimeSinceStartup >= showTime ) {
				started = true;
				lastTime = Time.realtimeSinceStartup;
			}

		}
	
	}

}
