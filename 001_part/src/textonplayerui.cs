/*
 * Positions a UI panel, made of an Image with children Text1 to Text3, over a target in screen
 * pixels, following Camera.main or customCamera. Start caches the screen size, converts border
 * from a fraction of screen height to pixels and retries the camera lookup every 0.5 s. Update
 * fades the panel either by camera distance, easing its offset toward a distance-dependent height,
 * or by projected depth, and mirrors it to the bottom edge when the target is behind the camera.
 */
using UnityEngine;
using UnityEngine.UI;

public class textonplayerui : MonoBehaviour {

public int GMplayerindex;
public Transform target;
Vector3 currentOffset;
Vector3 targetOffset;
public bool useDistanceFade;
float topLimit;
public Camera customCamera;
Camera cam;
RectTransform rect;
Transform camTransform;
Image background;
Text firstText;
Text secondText;
Text thirdText;
Color baseColor;
public bool snap;
int screenWidth;
int screenHeight;
int horizontalShift;
int frameCounter;
float distance;
public int distanceValue;
public Vector3 offset=Vector3.up;
public float border=0.05f;
public bool useMainCamera=true;
public Camera setWhoCanvUI	{	set	{	customCamera=value;	useMainCamera=false;	}	}

void Start()	{
	rect=gameObject.GetComponent<RectTransform>();
	// border becomes pixels: 0.05 at a screen height of 1080 gives 54.
	border=Screen.height*border;
	topLimit=Screen.height-border;
	screenWidth=Screen.width;
	screenHeight=Screen.height;
	// The panel is shifted left by this amount; a width of 1920 gives 101 px.
	horizontalShift=Screen.width/19;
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
	background=transform.GetComponent<Image>();
	baseColor=background.color;
	firstText=transform.Find("Text1").GetComponent<Text>();
	secondText=transform.Find("Text2").GetComponent<Text>();
	thirdText=transform.Find("Text3").GetComponent<Text>();
	currentOffset=offset;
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
	firstText.enabled=visible;
	secondText.enabled=visible;
	thirdText.enabled=visible;
	background.enabled=visible;
}
static Color WithAlpha(Color c,float alpha)	{
	return new Color(c.r,c.g,c.b,alpha);
}
void SetTextAlpha(float alpha)	{
	firstText.color=WithAlpha(firstText.color,alpha);
	secondText.color=WithAlpha(secondText.color,alpha);
	thirdText.color=WithAlpha(thirdText.color,alpha);
}
void Update()	{
	if(cam==null)	return;
	if(useDistanceFade)	{
		if(frameCounter>=5)	{
			frameCounter=0;
			distance=Vector3.Distance(target.position,camTransform.position);
			if(GMplayerindex>=0)	{
				if(distance>40f)	{
					// distanceValue is -99999 beyond 40 units and otherwise the whole-number
					// distance; it is updated only when GMplayerindex is not negative.
					distanceValue=-99999;
				}	else	{
					distanceValue=(int)distance;
				}
			}
			targetOffset=offset;
			// Offset scale: under 5 units ×2, under 30 ×3.9, under 40 ×4, otherwise ×1;
			// currentOffset then eases 4% per frame toward it.
			if(distance<5f)	{
				targetOffset=offset*2f;
			}
			else if(distance<30f)	{
				targetOffset=offset*3.9f;
			}	else if(distance<40f)	{
				targetOffset=offset*4f;
			}
		}	else	{
			frameCounter++;
		}
		currentOffset=Vector3.Lerp(currentOffset,targetOffset,0.04f);
		Vector3 pos=cam.WorldToScreenPoint(target.position+currentOffset);
		pos=new Vector3(Mathf.Clamp(pos.x,border,screenWidth-border),Mathf.Clamp(pos.y,border,screenHeight-border),-pos.z);
		if(distance>30f)	{
			if(distance>40f)	{
				SetVisible(false);
			}	else	{
				SetVisible(true);
				// 35 units gives 0.5, and within 30 units alpha is 0.9.
				float alpha=(40f-distance)/10f;
				background.color=WithAlpha(baseColor,alpha);
				SetTextAlpha(alpha);
			}
		}	else	{
			SetVisible(true);
			background.color=WithAlpha(baseColor,0.9f);
			SetTextAlpha(0.9f);
		}
		if(firstText.enabled)	{
			if(snap)	{
				rect.anchoredPosition=new Vector2(pos.x-horizontalShift,pos.y);
			}	else	{
				rect.anchoredPosition=Vector2.Lerp(rect.anchoredPosition,new Vector2(pos.x-horizontalShift,pos.y),0.05f);
			}
		}
		// Behind the camera, the panel sits at the bottom border with x mirrored, overriding the
		// position set above; red becomes 0.9 minus z/20, and that value is taken off green and
		// blue.
		if(pos.z>0f)	{
			pos.y=border;
			pos.x=screenWidth-pos.x;
			rect.anchoredPosition=new Vector2(pos.x-horizontalShift,pos.y);
			float tint=0.9f-pos.z/20f;
			background.color=new Color(tint,baseColor.g-tint,baseColor.b-tint,background.color.a);
		}
	}	else	{
		Vector3 pos=cam.WorldToScreenPoint(target.position+offset);
		pos=new Vector3(Mathf.Clamp(pos.x,border,screenWidth-border),Mathf.Clamp(pos.y,border,screenHeight-border),-pos.z);
		rect.anchoredPosition=new Vector2(pos.x-horizontalShift,pos.y);
		if(pos.z<-40f || pos.z>20f)	{
			if(pos.z<-50f || pos.z>30f)	{
				SetVisible(false);
			}	else	{
				SetVisible(true);
				float alpha;
				if(pos.z<0f)	{
					// Same depth fade as in the other branch: z -45 gives 0.5 and z 25 gives 1.
					alpha=-(-50f-pos.z)/10f;
				}	else	{
					alpha=(30f-pos.z)/5f;
				}
				background.color=WithAlpha(background.color,alpha);
				SetTextAlpha(alpha);
			}
		}	else	{
			SetVisible(true);
		}
		if(pos.z>0f)	{
			pos.y=border;
			pos.x=screenWidth-pos.x;
			rect.anchoredPosition=new Vector2(pos.x-horizontalShift,pos.y);
		}
	}
}
}
