using UnityEngine;

public class sector : MonoBehaviour {

	private byte racerCount=10;
	private byte opponentCount=9;

public byte displayMode;
public float stepDelay=0.1f;

public bool isTrackSector=true;
bool blinkEnabled=true;
public bool countsForLap=true;
public bool manageRacerVisibility=true;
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
public byte sectorNumber;
	Finish finish;
	WPCampController player;
	int step;
	bool raceStarted;
	WPCamidas camidas;
	WPCampController[] racers;
float lastPassTime;

void Start()	{
	racerCount=GameManager.gameMode.get_verss();
	opponentCount=(byte)(racerCount-1);
	Invoke("Start2",1);
}
void Start2()	{
	if(player==null)	{
	player=GameManager.gameMode.get_pickCampController() as WPCampController;
	if(player!=null)	{
	camidas=player.sectoridas;
	racers=camidas.racerArr;
	finish=GameObject.Find("정주행").GetComponent<Finish>();
	
	if(!isTrackSector)	{
		Invoke("Update2",0.1f);
	}
	}	else	{Invoke("Start2",1);	}
	}	else	{Invoke("Start2",1);	}
}
void Update2()	{
	if(finish.sector+1==sectorNumber)	{
		renderer.enabled=true;
		Invoke("Blink",0.1f);
	}	else	{
		Invoke("Update2",0.1f);
	}
}
   void Blink()	{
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
public void ResetSector()	{
	if(sectorNumber==1 && finish!=null && GameManager.gameMode.get_raceType()!=1 && GameManager.gameMode.get_raceType()!=3)	{
		finish.finishLine.active=false;
	}
	if(isTrackSector)	{
		if(player!=null)	{
			player.currentSector=sectorNumber;
		}	else	{
			player=GameManager.gameMode.get_pickCampController() as WPCampController;
			if(player!=null)	{
				camidas=player.sectoridas;
				player.currentSector=sectorNumber;
				player=null;
			}
		}
		for(int i=0;i<opponentCount;i++)	{
			if(camidas!=null && camidas.racerArr[i]!=null)	{
				camidas.racerArr[i].currentSector=sectorNumber;
				camidas.racerArr[i].renderer.enabled=true;
			}
		}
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
public void ShowAll()	{
	displayMode=2;
	step=0;
	stepDelay=0f;
	ShowStep();
}
public void Refresh()	{
	step=0;
	stepDelay=0f;
	ShowStep();
}
void ShowStep()	{
	bool primary=true;
	bool secondary=false;
	if(displayMode==1)	{
		primary=false;
		secondary=true;
	}	else if(displayMode==2)	{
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
	if(!raceStarted)	{
		if(player!=null)	raceStarted=player.raceStarted;
		if(!raceStarted)	return;
	}
	for(int i=0;i<opponentCount;i++)	{
		if(racers[i]!=null && other.attachedRigidbody==racers[i].rigidbody)	{
			racers[i].currentSector=sectorNumber;
			if(manageRacerVisibility)	{
				for(int j=2;j<5;j++)	{
					if(sectorNumber==(player.currentSector+j)%5)	{
						racers[i].Hide();
						return;
					}
				}
				if(sectorNumber==player.currentSector || sectorNumber==(player.currentSector+1)%5)	{
					racers[i].Show();
				}
			}
			return;
		}
	}
	if(other.attachedRigidbody!=player.rigidbody || player.finished)	return;
	if(sectorNumber==1)	{
		finish.finishLine.active=true;
	}
	int next=finish.sector+1;
	if(next>finish.sectorCount && GameManager.gameMode.get_raceType()!=3)	{
		next=1;
	}
	if(next==sectorNumber || !countsForLap)	{
		lastPassTime=Time.time;
		if(countsForLap)	finish.sector=sectorNumber;
		if(!isTrackSector)	{
			renderer.enabled=false;
			blinkEnabled=false;
		}
	}	else if(next-1!=sectorNumber)	{
		if(!isTrackSector && blinkEnabled)	{
			GameObject.Find("WrongWayWarning").GetComponent<WrongWayWarning>().Show();
			finish.WrongWay();
		}	else if(Time.time>lastPassTime+3f)	{
			player.Respawn(0);
			player.respawnTime=Time.time-5f;
		}
	}
	player.currentSector=sectorNumber;
	if(manageRacerVisibility)	{
		for(int i=0;i<opponentCount;i++)	{
			if(racers[i]!=null)	{
				int racerSector=racers[i].currentSector;
				for(int j=2;j<5;j++)	{
					if(sectorNumber==(racerSector+j)%5)	{
						float distance=Vector3.Distance(racers[i].transform.position,Camera.main.transform.position);
						if(distance>200f)	{
							racers[i].Hide();
						}
					}
				}
				if(sectorNumber==racerSector || sectorNumber==(racerSector+1)%5)	{
					racers[i].Show();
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
