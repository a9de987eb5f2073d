/*
 * Keeps a GUIText label and its child GUITexture over a target in viewport space, following
 * Camera.main or customCamera. Start and FindCamera retry every 0.5 s until a camera exists, and
 * Update does nothing until then. Update fades the label either by the target's distance from the
 * camera or by projected depth, and mirrors it to the bottom of the view when the target is behind
 * the camera.
 */
using UnityEngine;

[RequireComponent(typeof(GUIText))]
public class textonplayer : MonoBehaviour {

public Transform target;
public bool useDistanceFade;
public Camera customCamera;
Camera cam;
Transform myTransform;
Transform camTransform;
GUITexture background;
GUIText label;
public bool snap;
public RectTransform uiElement;
int frameCounter;
float distance;
public Vector3 offset=Vector3.up;
public float border=0.05f;
public bool useMainCamera=true;
/// <summary>
/// Assigning a camera switches away from Camera.main; it is read at the next lookup in Start or
/// FindCamera.
/// </summary>
public Camera setWhoRefCam	{	set	{	customCamera=value;	useMainCamera=false;	}	}

void Start()	{
	myTransform=transform;
	if(useMainCamera)	{
		cam=Camera.main;
	}	else	{
		cam=customCamera;
	}
	if(cam!=null)	{
		camTransform=cam.transform;
	}	else	{
		Invoke("FindCamera",0.5f);
	}
	background=transform.GetComponentInChildren<GUITexture>();
	label=transform.GetComponent<GUIText>();
}
void FindCamera()	{
	if(useMainCamera)	{
		cam=Camera.main;
	}	else	{
		cam=customCamera;
	}
	if(cam!=null)	{
		camTransform=cam.transform;
	}	else	{
		Invoke("FindCamera",0.5f);
	}
}
void SetVisible(bool visible)	{
	label.enabled=visible;
	background.enabled=visible;
}
void Update()	{
	if(cam==null)	return;
	if(useDistanceFade)	{
		// Distance is refreshed once every six frames.
		if(frameCounter>=5)	{
			frameCounter=0;
			distance=Vector3.Distance(target.position,camTransform.position);
		}	else	{
			frameCounter++;
		}
		Vector3 pos=cam.WorldToViewportPoint(target.position+offset);
		// z is negated, so points in front of the camera get negative z.
		pos=new Vector3(Mathf.Clamp(pos.x,border,1f-border),Mathf.Clamp(pos.y,border,1f-border),-pos.z);
		if(distance>30f)	{
			if(distance>40f)	{
				SetVisible(false);
			}	else	{
				SetVisible(true);
				// Fades between 40 and 35 units: 38 gives 0.4, and distances under 35 give alpha
				// above 1.
				float alpha=(40f-distance)/5f;
				background.color=new Color(0.5f,background.color.g,background.color.b,alpha);
				label.color=new Color(label.color.r,label.color.g,label.color.b,alpha);
			}
		}	else	{
			SetVisible(true);
			background.color=new Color(0.5f,background.color.g,background.color.b,1f);
			label.color=new Color(label.color.r,label.color.g,label.color.b,1f);
		}
		if(label.enabled)	{
			if(snap)	{
				myTransform.position=pos;
				if(uiElement!=null)	uiElement.position=pos;
			}	else	{
				// Without snap, the label moves 5% of the way each frame.
				myTransform.position=Vector3.Lerp(myTransform.position,pos,0.05f);
				if(uiElement!=null)	uiElement.position=pos;
			}
			background.transform.localPosition=new Vector3(0f,-0.05f,myTransform.position.z-0.5f);
		}
		// Target behind the camera: the label is pinned to y 0.1 with x mirrored.
		if(pos.z>0f)	{
			pos.y=0.1f;
			pos.x=1f-pos.x;
			myTransform.position=pos;
			background.color=new Color(0.9f-pos.z/20f,background.color.g,background.color.b,background.color.a);
		}
	}	else	{
		Vector3 pos=cam.WorldToViewportPoint(target.position+offset);
		pos=new Vector3(Mathf.Clamp(pos.x,border,1f-border),Mathf.Clamp(pos.y,border,1f-border),-pos.z);
		myTransform.position=pos;
		if(uiElement!=null)	{
			Vector3 screenPos=cam.WorldToScreenPoint(target.position+offset);
			uiElement.anchoredPosition=new Vector2(screenPos.x-66f,screenPos.y);
		}
		background.transform.localPosition=new Vector3(0f,-0.05f,pos.z-0.5f);
		if(pos.z<-40f || pos.z>20f)	{
			if(pos.z<-50f || pos.z>30f)	{
				SetVisible(false);
			}	else	{
				SetVisible(true);
				float alpha;
				if(pos.z<0f)	{
					// In front of the camera, z -45 gives 0.5; behind it, z 25 gives 1.
					alpha=-(-50f-pos.z)/10f;
				}	else	{
					alpha=(30f-pos.z)/5f;
				}
				background.color=new Color(background.color.r,background.color.g,background.color.b,alpha);
				label.color=new Color(label.color.r,label.color.g,label.color.b,alpha);
			}
		}	else	{
			SetVisible(true);
		}
		if(pos.z>0f)	{
			pos.y=0.1f;
			pos.x=1f-pos.x;
			myTransform.position=pos;
		}
	}
}
}
