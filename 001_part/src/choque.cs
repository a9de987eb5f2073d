using UnityEngine;
using calculardordejuego;

public class choque : MonoBehaviour {
	private Rigidbody mirigi;
	public AudioSource sondio;
	private bool sono=false;
	private byte wey;
	public AudioClip para16;
	private flotes_suelo patita_IA;
	private float tiempo;



	// Use this for initialization
	void Start () {
		patita_IA = ((GameObject)(transform.parent.gameObject)).GetComponent<flotes_suelo>();
		if(GameSetup.script.getNetworkMode()>0)
			sono = true;
		wey = GameSetup.script.gameMode;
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
			patita_IA.mitemp=Time.time;
			patita_IA.iddd=(byte)(col.GetComponentInParent<flotes_suelo>().rama);
		

			col.GetComponentInParent<flotes_suelo>().mitemp=Time.time;
			col.GetComponentInParent<flotes_suelo>().iddd=(byte)(patita_IA.rama);

		}else if(col.gameObject.layer==11)
		{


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
			((flotes_suelo)GameSetup.script.getMiPatita()).necesitapaloftaN=1;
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
						sondio.pitch=2+coso/50;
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
		if(wey==0 && sondio.clip==para16)
		{
			sondio.Stop();
			sondio.loop=false;
		}
	}
}
