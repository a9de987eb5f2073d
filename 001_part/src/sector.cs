/*
 * Handles one numbered trigger sector, identified by cma. Start reads the racer count, then Start2
 * retries each second until 쿇.퀞.쿝().퀱() yields a 쿇.퀡, and caches its racers and the Finish
 * component. Track sectors reveal twenty GameObjects through ShowStep, while other sectors poll
 * Update2 and blink their renderer when they come next after finish.sector. OnTriggerEnter writes
 * cma into agd of the racer or player that entered, advances finish.sector when sectors are passed
 * in order, and calls 쿓 or 퀟 on racers by sector distance modulo 5.
 */
using UnityEngine;

public class sector : MonoBehaviour {

	private byte racerCount=10;
	private byte opponentCount=9;

/// <summary>
/// Selects the group ShowStep shows: 1 shows only the secondary objects, 2 shows both, and any
/// other value shows only the primary ones.
/// </summary>
public byte clo;
public float stepDelay=0.1f;

public bool isTrackSector=true;
bool blinkEnabled=true;
public bool cmh=true;
public bool cmi=true;
public GameObject primary1;
public GameObject primary2;
public GameObject primary3;
public GameObject primary4;
public GameObject primary5;
public GameObject primary6;
public GameObject primary7;
public GameObject primary8;
public GameObject primary9;
public GameObject primary10;
public GameObject secondary1;
public GameObject secondary2;
public GameObject secondary3;
public GameObject secondary4;
public GameObject secondary5;
public GameObject secondary6;
public GameObject secondary7;
public GameObject secondary8;
public GameObject secondary9;
public GameObject secondary10;
public MeshRenderer primaryRenderer1;
public MeshRenderer primaryRenderer2;
public MeshRenderer primaryRenderer3;
public MeshRenderer primaryRenderer4;
public MeshRenderer secondaryRenderer1;
public MeshRenderer secondaryRenderer2;
public MeshRenderer secondaryRenderer3;
public MeshRenderer secondaryRenderer4;
/// <summary>
/// Sector number, written into agd of whoever enters and compared with finish.sector and with agd
/// values modulo 5.
/// </summary>
public byte cma;
	Finish finish;
	쿇.퀡 player;
	int step;
	bool raceStarted;
	쿇.쿰 camidas;
	쿇.퀡[] racers;
float lastPassTime;

void Start()	{
	racerCount=global::쿇.퀞.쿝().퀤();
	opponentCount=(byte)(racerCount-1);
	Invoke("Start2",1);
}
void Start2()	{
	// Retries every second until the player object exists; racers, camidas and finish stay unset
	// until then.
	if(player==null)	{
	player=global::쿇.퀞.쿝().퀱() as 쿇.퀡;
	if(player!=null)	{
	camidas=player.akb;
	racers=camidas.atd;
	finish=GameObject.Find(h.gi.퀉퀬()).GetComponent<Finish>();
	
	if(!isTrackSector)	{
		Invoke("Update2",0.1f);
	}
	}	else	{Invoke("Start2",1);	}
	}	else	{Invoke("Start2",1);	}
}
void Update2()	{
	if(finish.sector+1==cma)	{
		renderer.enabled=true;
		Invoke("Blink",0.1f);
	}	else	{
		Invoke("Update2",0.1f);
	}
}
   void Blink()	{
	// Stays off for 0.5 s and on for 0.25 s each cycle; clearing blinkEnabled ends the loop
	// because nothing is rescheduled.
	if(blinkEnabled)	{
		if(renderer.enabled)	{
			renderer.enabled=false;
			Invoke("Blink",.5f);
		}	else	{
			renderer.enabled=true;
			Invoke("Blink",.25f);
		}
	}
    }

void SetRenderers(GameObject b, bool c) {
	Renderer[] renderers = b.GetComponentsInChildren<Renderer>();
	foreach(Renderer r in renderers) {
		r.enabled=c;
	}
}
public void 쿇()	{
	if(cma==1 && finish!=null && global::쿇.퀞.쿝().쿷()!=1 && global::쿇.퀞.쿝().쿷()!=3)	{
		finish.finishLine.active=false;
	}
	if(isTrackSector)	{
		if(player!=null)	{
			player.agd=cma;
		}	else	{
			player=global::쿇.퀞.쿝().퀱() as 쿇.퀡;
			if(player!=null)	{
				camidas=player.akb;
				player.agd=cma;
				player=null;
			}
		}
		for(int i=0;i<opponentCount;i++)	{
			if(camidas!=null && camidas.atd[i]!=null)	{
				camidas.atd[i].agd=cma;
				camidas.atd[i].renderer.enabled=true;
			}
		}
		// A zero stepDelay makes ShowStep recurse through every step, so all objects appear at
		// once after one second.
		step=0;
		stepDelay=0f;
		Invoke("ShowStep",1);
	}	else	{
		blinkEnabled=false;
		renderer.enabled=false;
		Invoke("EnableBlink",1);
	}
}
void EnableBlink()	{
	blinkEnabled=true;
	Invoke("Update2",0.1f);
}
public void 퀉()	{
	clo=2;
	step=0;
	stepDelay=0f;
	ShowStep();
}
public void 퀄()	{
	step=0;
	stepDelay=0f;
	ShowStep();
}
/// <summary>
/// Each call sets objects[step] and advances step, so at 0.1 s per step the twenty objects take
/// about 1.9 s. Indices 0–9 get the primary flag and 10–19 the secondary flag; the last index and
/// the eight renderers are handled after the stepping ends.
/// </summary>
void ShowStep()	{
	bool primary=true;
	bool secondary=false;
	if(clo==1)	{
		primary=false;
		secondary=true;
	}	else if(clo==2)	{
		primary=true;
		secondary=true;
	}
	GameObject[] objects={primary1,primary2,primary3,primary4,primary5,primary6,primary7,primary8,primary9,primary10,
		secondary1,secondary2,secondary3,secondary4,secondary5,secondary6,secondary7,secondary8,secondary9,secondary10};
	int last=objects.Length-1;
	if(step<last)	{
		if(objects[step]!=null)	objects[step].SetActiveRecursively(step<10 ? primary : secondary);
		step++;
		if(stepDelay==0f)	{
			ShowStep();
			return;
		}
		Invoke("ShowStep",stepDelay);
		return;
	}
	if(step==last && objects[last]!=null)	objects[last].SetActiveRecursively(secondary);
	if(primaryRenderer1!=null)	primaryRenderer1.enabled=primary;
	if(primaryRenderer2!=null)	primaryRenderer2.enabled=primary;
	if(primaryRenderer3!=null)	primaryRenderer3.enabled=primary;
	if(primaryRenderer4!=null)	primaryRenderer4.enabled=primary;
	if(secondaryRenderer1!=null)	secondaryRenderer1.enabled=secondary;
	if(secondaryRenderer2!=null)	secondaryRenderer2.enabled=secondary;
	if(secondaryRenderer3!=null)	secondaryRenderer3.enabled=secondary;
	if(secondaryRenderer4!=null)	secondaryRenderer4.enabled=secondary;
}
void OnTriggerEnter(Collider other)	{
	// raceStarted latches once player.aac is true; until then every trigger entry is ignored.
	if(!raceStarted)	{
		if(player!=null)	raceStarted=player.aac;
		if(!raceStarted)	return;
	}
	for(int i=0;i<opponentCount;i++)	{
		if(racers[i]!=null && other.attachedRigidbody==racers[i].rigidbody)	{
			racers[i].agd=cma;
			if(cmi)	{
				// Example: with player.agd 3, a cma of 0, 1 or 2 equals (3+j)%5 for some j in 2..4
				// and calls 쿓, while a cma of 3 or 4 calls 퀟.
				for(int j=2;j<5;j++)	{
					if(cma==(player.agd+j)%5)	{
						racers[i].쿓();
						return;
					}
				}
				if(cma==player.agd || cma==(player.agd+1)%5)	{
					racers[i].퀟();
				}
			}
			return;
		}
	}
	if(other.attachedRigidbody!=player.rigidbody || player.afn>0)	return;
	if(cma==1)	{
		finish.finishLine.active=true;
	}
	// Wraps to 1 past sectorCount unless 쿷() returns 3; with sector 4 of 4, sector 1 is expected
	// next.
	int next=finish.sector+1;
	if(next>finish.sectorCount && global::쿇.퀞.쿝().쿷()!=3)	{
		next=1;
	}
	if(next==cma || !cmh)	{
		lastPassTime=Time.time;
		if(cmh)	finish.sector=cma;
		if(!isTrackSector)	{
			renderer.enabled=false;
			blinkEnabled=false;
		}
	}	else if(next-1!=cma)	{
		if(!isTrackSector && blinkEnabled)	{
			GameObject.Find("WrongWayWarning").GetComponent<WrongWayWarning>().Show();
			finish.WrongWay();
		}	else if(Time.time>lastPassTime+3f)	{
			player.퀘(0);
			player.퀏=Time.time-5f;
		}
	}
	player.agd=cma;
	if(cmi)	{
		for(int i=0;i<opponentCount;i++)	{
			if(racers[i]!=null)	{
				int racerSector=racers[i].agd;
				for(int j=2;j<5;j++)	{
					// Uses the same modular test as for a racer entering, but 쿓 is called only
					// when the racer is over 200 units from the main camera.
					if(cma==(racerSector+j)%5)	{
						float distance=Vector3.Distance(racers[i].transform.position,Camera.main.transform.position);
						if(distance>200f)	{
							racers[i].쿓();
						}
					}
				}
				if(cma==racerSector || cma==(racerSector+1)%5)	{
					racers[i].퀟();
				}
			}
		}
	}
	step=0;
	stepDelay=0.1f;
	if(isTrackSector)	{
		ShowStep();
	}
}
}
