/*
 * Handles trigger contacts of a child collider on behalf of its parent body. Start reads the
 * parent's 쿇.퀡 component, the parent's rigidbody and two values from 쿇.퀞.쿝(), and destroys its own
 * object when sono is false and axp is 1. Contacts on layer 14 exchange a timestamp and aga value
 * between both 쿇.퀡 components, and layer 11 contacts drive a looping sound whose volume follows
 * the parent's speed.
 */
using UnityEngine;
using calculardordejuego;

public class choque : MonoBehaviour {
	private Rigidbody mirigi;
	public AudioSource sondio;
	private bool sono=false;
	private byte wey;
	public AudioClip para16;
	private 쿇.퀡 patita_IA;
	private float tiempo;



	// Use this for initialization
	void Start () {
		patita_IA = ((GameObject)(transform.parent.gameObject)).GetComponent<쿇.퀡>();
		if(쿇.퀞.쿝().쿉()>0)
			sono = true;
		wey = 쿇.퀞.쿝().axp;
		if (!sono && wey == 1)
		{
			Destroy(this.gameObject);
		}
		mirigi = (Rigidbody)transform.parent.rigidbody;
	}

	// Update is called once per frame
	void Update () {

	}
	void OnTriggerEnter (Collider col)
	{
		if (sono && col.gameObject.layer == 14)
		{
			patita_IA.쿛=Time.time;
			patita_IA.ahi=(byte)(col.GetComponentInParent<쿇.퀡>().aga);
		

			col.GetComponentInParent<쿇.퀡>().쿛=Time.time;
			col.GetComponentInParent<쿇.퀡>().ahi=(byte)(patita_IA.aga);

		}else if(col.gameObject.layer==11)
		{


			// Throttled to one update per 10 ms of real time; above 5 units per second the clip
			// loops with volume speed/50, so a speed of 25 gives 0.5.
			if(tiempo+0.01f<Time.realtimeSinceStartup)
			{
				float coso=mirigi.velocity.magnitude;
				tiempo=Time.realtimeSinceStartup;

				if(wey==0)
				{

					if(coso>5)
					{
						sondio.clip=para16;
						sondio.volume=coso/50;
						sondio.pitch=3;
						sondio.loop = true;
						sondio.Play();
					}else
					{
						sondio.Stop();
					}
				}

			}

		}else if(col.gameObject.layer==0)
		{
			((쿇.퀡)쿇.퀞.쿝().퀱()).necesitapaloftaN=1;
		}


	
	}
	void OnTriggerStay(Collider col)
	{
		if(col.gameObject.layer==11)
		{
			if(tiempo+0.01f<Time.realtimeSinceStartup)
			{
				tiempo=Time.realtimeSinceStartup;						
				
				if(wey==0)
				{
					float coso=mirigi.velocity.magnitude;
					if(coso>5)
					{
						sondio.clip=para16;
						sondio.volume=coso/50;
						// While in contact the pitch also rises with speed, reaching 2.5 at 25;
						// Play is skipped when the clip is already playing, so the loop does not
						// restart.
						sondio.pitch=2+coso/50;
						if(!sondio.isPlaying)
						{
							sondio.loop = true;
							sondio.Play();
						}
					}else
					{
						sondio.Stop();
					}
				}
			}
		}
	}
	void OnTriggerExit (Collider col)
	{
		// Stops the sound only if it is the contact clip, leaving other clips on the same source
		// playing.
		if(wey==0 && sondio.clip==para16)
		{
			sondio.Stop();
			sondio.loop=false;
		}
	}
}
