/*
 * Steps the replay forward by a given number of recorded frames, placing this vehicle (index zw)
 * and every other competitor in akc from records in abf. Each loop pass does one of two things. It
 * either loads the next frame into abg, keeping the previous one in abh and applying gauges, laps,
 * sound and camera data, or it adds one interpolation substep between abh and abg; each frame gets
 * aiq × ais substeps. Bodies are kinematic while stepping and regain physics with the recorded
 * velocities at the end. aiu blocks overlapping runs, and the measured pass rate tunes ais and
 * aix.
 */
using UnityEngine;
using System.Collections;
using 쿇;

namespace 쿇
{
public partial class 퀡 : MonoBehaviour
{
		/// <summary>
		/// ais multiplies aiq into the substep count. aiz counts measured passes for the rate
		/// check. afl is a mode-5 counter adjusted per frame.
		/// </summary>
		public int afl, ais, aiz;
		public SmoothFollow afu;
		/// <summary>
		/// For each entry, aiv counts how many loaded frames in a row had aqa set. A count of 1
		/// triggers 쿒 and 쿃; 2 or more switches the limb parts to recorded poses.
		/// </summary>
		public int[] aiv;


/// <summary>
/// Lets the stepping code refer to this instance as amj.
/// </summary>
퀡 amj { get { return this; } }

public IEnumerator AvanzarRepeticion(int pasos)
{

// Returns at once if a run is already active. aiu is cleared only at the very end, or by 퀖().
if(amj.aiu==true)
{yield break;}
amj.aiu=true;
amj.ahl.awu=-1;
amj.ahn[1].aku.transform.localRotation=Quaternion.identity;
amj.ait=1;
int poscontrol;
// poscontrol is the number of entries processed. agj.kb[poscontrol], one past them, holds this
// vehicle's last seen aql.
if(amj.aaf>0)
{
poscontrol=amj.ahl.bbq+amj.ahl.퀊();
}
else
{
poscontrol=amj.ahl.퀊();
}
int bucle=0;
// Layer mask passed to every ground raycast below.
int longitud=6144;
byte mal1=0;
byte mal2=0;
if(amj.aad!=1)
{
amj.aej.mute=true;
}
float distancia=0.2f;
if(amj.aiq>3)
{
distancia=0.76f/amj.aiq;
}
float tempangz;
float tempangy;
tempangy=amj.ahn[0].쿇.localEulerAngles.x;
tempangz=amj.ahn[1].쿇.localEulerAngles.x;
// Bodies are made kinematic and interpolation is turned off, so the position and rotation written
// on each pass are not overridden by physics.
amj.agh.isKinematic = true;
amj.agh.interpolation = RigidbodyInterpolation.None;
for(int c=0; c<poscontrol; c++)
{
if(c==amj.zw)
{continue;}
amj.akc[c].rigidbody.isKinematic = true;
amj.akc[c].rigidbody.interpolation = RigidbodyInterpolation.None;
}
if(amj.aad!=1)
{
AudioListener.pause = false;
}
int[] cad;
if(amj.aaf>0)
{
cad=new int[amj.zv+1];
}
else
{
cad=new int[amj.zv];
}
// air = aiq × ais is the number of interpolation substeps per loaded frame. mejora holds the same
// value, or 0.5 when air is not positive, and divides the particle rewind step.
amj.air=amj.aiq*amj.ais;
float mejora;
if(amj.air>0)
{
mejora=amj.air;
}
else
{
mejora=0.5f;
}
// tempint starts at air so that the first pass loads a frame.
int tempint=amj.air;
amj.aiz=0;
amj.쿈=Time.realtimeSinceStartup;
int i=1;
퀥 datoslocales=default(퀥);
Color colorfinal=new Color(1f,1f,1f,0.2f);
GUITexture indicador=GameObject.Find(h.gi.쿆()).GetComponent<GUITexture>();
int marca=0;
int total=amj.abf.nj;
// Finds the next mark in abf.nu to watch. Marks are compared with total - ail, which falls as
// playback advances, so marca walks backward. Example: nu = {50, 120, 300, 0}, total 400, ail 100:
// the scan stops at index 2 and steps back to 1. At ail 280 the frame equals 120, the indicator
// flashes and marca moves to 0.
while(amj.abf.nu[marca]<total-amj.ail && amj.abf.nu[marca]!=0)
{
marca=marca+1;
}
if(marca>0)
{
marca=marca-1;
}
if(amj.abf.nu[marca]==total-amj.ail)
{
 Color colorg=new Color(0.05f,0.35f,0.00005f,0.2f);
 indicador.color=colorg;
if(marca>0)
{
marca=marca-1;
}
}
// Unless ahl.bgl or ahl.bih is set, the last 100 frames are not played: nj = 450 gives a limit of
// 350, and fewer than 100 frames give 0.
int limite=amj.abf.nj;
if(amj.ahl.bgl==false && amj.ahl.bih==false)
{
if(amj.abf.nj<100)
{
limite=0;
}
else
{
limite=amj.abf.nj-100;
}
}
// bucle counts only loaded frames, so pasos is a number of recorded frames, not of passes.
while(bucle<pasos && amj.ail<limite)
{
// The flash colour fades toward colorfinal by a factor equal to its own blue channel. That channel
// starts near zero, so the fade begins slowly and then speeds up.
if(indicador.color.g<0.9f)
{
indicador.color=Color.Lerp(indicador.color,colorfinal,indicador.color.b);
}
if(amj.zl!=null)
amj.zl.쿇(-0.08f);
// Load branch: runs once the substeps for the current frame are used up.
if(tempint>=amj.air)
{
amj.air=amj.aiq*amj.ais;
if(amj.air>0)
{
mejora=amj.air;
}
else
{
mejora=0.5f;
}
// i becomes 1 only on a load that follows a substep, since each substep sets i to 0. The sound and
// engine update further down runs only then.
i=i+1;
bucle=bucle+1;
amj.ail=amj.ail+1;
if(amj.abf.nu[marca]==total-amj.ail)
{
 Color colorg=new Color(0.05f,0.35f,0.00005f,0.2f);
 indicador.color=colorg;
if(marca>0)
{
marca=marca-1;
}
}
// Runs only when air is negative and aix is below 4. The frame at ail is applied as well and ail
// advances a second time, so each load consumes two frames. Example: aiq -1 and ais 1 give air -1;
// tempint 0 is always at least air, so every pass loads.
if(amj.air<1 && amj.aix<4 && amj.air<0)
{
for(int e=0; e<poscontrol; e++)
{
 if(amj.aaf>0 && e<=amj.zw)
 {
 amj.abg[e]=amj.abf.쿇(amj.akc[e].aga,amj.ail);
 amj.abh[e]=amj.abf.쿇(amj.akc[e].aga,amj.ail-1);
 }
 else
 {
 amj.abg[e]=amj.abf.쿇(e,amj.ail);
 amj.abh[e]=amj.abf.쿇(e,amj.ail-1);
 }
 amj.akc[e].abi=amj.abg[e].퀠;
 amj.akc[e].zh=Time.time+amj.abg[e].aqj/1000f;
 amj.akc[e].zi=amj.akc[e].zh;
 if(amj.abg[e].aqa==false)
 {
 amj.akc[e].zj=amj.abg[e].aqf/10000f;
 }
 amj.akc[e].ahe.x=0;
 amj.akc[e].zk.y=0;
 amj.akc[e].zm.y=0;
 amj.akc[e].afo=amj.abg[e].aqa;
 if(amj.akc[e].afo==true)
 {
 amj.akc[e].afs=amj.akc[e].abe;
 }
 else
 {
 amj.akc[e].afs=-1;
 }
 if(amj.aiv[e]>=1)
 {
 if(amj.aiv[e]==1)
 {
 amj.akc[e].쿒();
 amj.akc[e].쿃();
 }
 cad[e]=amj.abg[e].aqf+1;
 if(cad[e]>599)
 {
 cad[e]=599;
 }
 }
 if(amj.abg[e].aqa==true)
 {amj.aiv[e]=amj.aiv[e]+1;}
 else
 {
 if(amj.abh[e].aqa==true)
 {
  amj.akc[e].ajr=amj.akc[e].ajr-1;
  amj.akc[e].쿯();
 }
 amj.aiv[e]=0;
 }
}
amj.abg[(int)amj.zw]=amj.abf.쿇(amj.aga,amj.ail);
amj.abh[(int)amj.zw]=amj.abf.쿇(amj.aga,amj.ail-1);
if(amj.aiv[(int)amj.zw]>=1)
{
if(amj.aiv[(int)amj.zw]==1)
{
amj.쿒();
amj.쿃();
}
 cad[(int)amj.zw]=amj.abg[(int)amj.zw].aqf+1;
 if(cad[(int)amj.zw]>599)
 {
 cad[(int)amj.zw]=599;
 }
}
if(amj.abg[(int)amj.zw].aqa==true)
{
 if(amj.afv!=null)
 {
 amj.afv.ase=true;
 }
 amj.aiv[(int)amj.zw]=amj.aiv[(int)amj.zw]+1;
}
else
{
 if(amj.abh[(int)amj.zw].aqa==true)
 {
  amj.ajr=amj.ajr-1;
  amj.쿯();
 }
 if(amj.afv!=null)
 {
 amj.afv.ase=false;
 }
 amj.aiv[(int)amj.zw]=0;
}
// With ahl.bdb set, the current camera state is written into the recording instead of being read
// from it.
if(amj.ahl.bdb==true)
{
 if(amj.afu.ase==true)
 {
 amj.abf.쿇(amj.ail,amj.aga,amj.ahl.퀋(),amj.afu.asm,amj.afu.ase,amj.afu.transform.position.x,amj.afu.transform.position.y,amj.afu.transform.position.z,(byte)amj.aga,(byte)amj.aiq);
 }
 else
 {
 amj.abf.쿇(amj.ail,amj.aga,amj.ahl.퀋(),amj.afu.asm,amj.afu.ase,amj.afu.쾺,amj.afu.ash.y,amj.afu.퀉,(byte)amj.aga,(byte)amj.aiq);
 }
}
amj.ail=amj.ail+1;
if(amj.abf.nu[marca]==total-amj.ail)
{
 Color colorg=new Color(0.05f,0.35f,0.00005f,0.2f);
 indicador.color=colorg;
 if(marca>0)
 {
 marca=marca-1;
 }
}
}
// The first ail increment already happened above, so abg now holds the new frame.
tempint=0;
amj.쿧();
// Reads the camera record for this frame. A different view is applied through ahl.쿠 and 쿠. For
// follow views, SmoothFollow's position, or its distance, angle and height, ease 6 % toward the
// stored values, with aqt and aqv stored ×100. The playback speed aiq is also taken from the
// record.
if(amj.ahl.bdb==false)
{
datoslocales=amj.abf.퀉(amj.aga,amj.ail);
if(datoslocales.쿇!=amj.ahl.퀋())
{
 amj.ahl.쿠(datoslocales.쿇);
 amj.쿠();
}
if(datoslocales.쿇>3)
{
 amj.afu.asm=datoslocales.퀉;
 if(datoslocales.퀄==1)
 {
 amj.afu.ase=true;
 amj.afu.transform.position=new Vector3(Mathf.Lerp(amj.afu.transform.position.x,(float)datoslocales.aqt,0.06f),
 Mathf.Lerp(amj.afu.transform.position.y,(float)datoslocales.aqu,0.06f),
 Mathf.Lerp(amj.afu.transform.position.z,(float)datoslocales.aqv,0.06f));
 }
 else
 {
 amj.afu.ase=false;
 amj.afu.쾺=Mathf.Lerp(amj.afu.쾺,datoslocales.aqt/100f,0.06f);
 amj.ahl.ayk=amj.afu.쾺;
 amj.afu.ash.y=Mathf.LerpAngle(amj.afu.ash.y,(float)datoslocales.aqu,0.06f);
 // Keeps the eased angle within -360 to 360.
 if(amj.afu.ash.y<-360f)
 {
  amj.afu.ash.y=amj.afu.ash.y+360f;
 }
 else if(amj.afu.ash.y>360f)
 {
  amj.afu.ash.y=amj.afu.ash.y-360f;
 }
 amj.afu.퀉=Mathf.Lerp(amj.afu.퀉,datoslocales.aqv/100f,0.06f);
 }
}
amj.aiq=datoslocales.퀦-1;
}
else if(amj.afu.ase==true)
{
 amj.abf.쿇(amj.ail,amj.aga,amj.ahl.퀋(),amj.afu.asm,amj.afu.ase,amj.afu.transform.position.x,amj.afu.transform.position.y,amj.afu.transform.position.z,(byte)amj.aga,(byte)amj.aiq);
}
else
{
 amj.abf.쿇(amj.ail,amj.aga,amj.ahl.퀋(),amj.afu.asm,amj.afu.ase,amj.afu.쾺,amj.afu.ash.y,amj.afu.퀉,(byte)amj.aga,(byte)amj.aiq);
}

amj.abg[(int)amj.zw]=amj.abf.쿇(amj.aga,amj.ail);
// Two flags are packed into one value: the high four bits trigger afw and afy, and the low four
// bits trigger afx. Example: 33 gives 33 >> 4 = 2 and 33 - 32 = 1, so all three fire.
int ideggh=amj.abf.퀄(amj.aga,amj.ail-1);
if(ideggh>0)
{
mal1=(byte)(ideggh>>4);
mal2=(byte)(ideggh-(mal1<<4));
if(mal1>0)
{
 amj.afw.퀉();
 amj.afy.퀉();
}
if(mal2>0)
{
 amj.afx.퀉();
}
}

amj.abh[(int)amj.zw]=amj.abf.쿇(amj.aga,amj.ail-1);

for(int n=0; n<poscontrol; n++)
{
if(n==amj.zw)
{continue;}
// In mode 5, each other competitor's zs drops by abi / agc × 4 per loaded frame.
if(amj.ahl.쿷()==5)
{
amj.akc[n].zs=amj.akc[n].zs-(amj.abi/amj.agc*4f);
}
if(amj.aaf>0 && n<=amj.zw)
{
amj.abg[n]=amj.abf.쿇(amj.akc[n].aga,amj.ail);
}
else
{
amj.abg[n]=amj.abf.쿇(n,amj.ail);
}
amj.akc[n].abi=amj.abg[n].퀠;
// aqj is stored in thousandths, so zh is set aqj / 1000 after the current Time.time.
amj.akc[n].zh=Time.time+amj.abg[n].aqj/1000f;
amj.akc[n].zi=amj.akc[n].zh;
 if(amj.abg[n].aqa==false)
 {
 amj.akc[n].zj=amj.abg[n].aqf/10000f;
 }
amj.akc[n].ahe.x=0;
amj.akc[n].zk.y=0;
amj.akc[n].zm.y=0;
ideggh=amj.abf.퀄(n,amj.ail-1);
if(ideggh>0)
{
 mal1=(byte)(ideggh>>4);
 mal2=(byte)(ideggh-(mal1<<4));
if(mal1>0)
{
 amj.akc[n].afw.퀉();
 amj.akc[n].afy.퀉();
}
if(mal2>0)
{
 amj.akc[n].afx.퀉();
}
}
 if(amj.aaf>0 && n<=amj.zw)
 {
 amj.abh[n]=amj.abf.쿇(amj.akc[n].aga,amj.ail-1);
 }
 else
 {
 amj.abh[n]=amj.abf.쿇(n,amj.ail-1);
 }
 amj.akc[n].afo=amj.abg[n].aqa;
 amj.akc[n].abe=amj.abg[n].aqh;
 if(amj.akc[n].afo==true)
 {
 amj.akc[n].afs=amj.akc[n].abe;
 }
 else
 {
 amj.akc[n].afs=-1;
 }
 // A change in aql resets kc. If the old value was 0, the competitor also gets 퀮 and agj.쿇(n).
 if(amj.agj.kb[n]!=amj.abg[n].aql)
 {
 amj.agj.kc[n]=0;
 if(amj.agj.kb[n]==0)
 {
 amj.akc[n].퀮();
 amj.agj.쿇(n);
 }
 }
 amj.agj.kb[n]=amj.abg[n].aql;
 amj.akc[n].쿧();
 amj.akc[n].agd=amj.abg[n].aqg;
 // cad keeps this frame's aqf plus one, capped at 599, as the starting pose index for limb
 // interpolation.
 if(amj.aiv[n]>=1)
 {
 if(amj.aiv[n]==1)
 {
 amj.akc[n].쿒();
 amj.akc[n].쿃();
 }
 cad[n]=amj.abg[n].aqf+1;
 if(cad[n]>599)
 {
 cad[n]=599;
 }
 }
 // aiv counts consecutive frames with aqa set. When aqa ends after being set, ajr drops by one and
 // 쿯 refreshes.
 if(amj.abg[n].aqa==true)
 {amj.aiv[n]=amj.aiv[n]+1;}
 else
 {
 if(amj.abh[n].aqa==true)
 {
  amj.akc[n].ajr=amj.akc[n].ajr-1;
  amj.akc[n].쿯();
 }
 amj.aiv[n]=0;
 }
 // aqk is stored in tenths, so 쿛 is set aqk / 10 before Time.time.
 amj.akc[n].쿛=Time.time-amj.abg[n].aqk/10f;
}
amj.ahl.bfy=amj.abg[(int)amj.zw].aqk;
if(amj.ahl.bfy<4)
{amj.ahl.bfx=false;}

// Needle angles scale linearly: for abb 3, aqd = aee / 2 gives 123 + 135 = 258 degrees. The abb 5
// needle reads 퀶, which is assigned further down, so it shows the previous loaded frame.
if(amj.abb==3)
{
amj.aap.transform.localEulerAngles=new Vector3(0,
123f+270f*(amj.abg[(int)amj.zw].aqd/amj.aee),
0);
amj.aaq.transform.localEulerAngles=new Vector3(0,
171f+270f*(amj.abg[(int)amj.zw].aqi/300f),
0);
}
else if(amj.abb==5)
{
amj.aap.transform.localEulerAngles=new Vector3(0,
190f+310f*(amj.퀶/amj.aee),
0);
amj.aaq.transform.localEulerAngles=new Vector3(0,
171f+270f*(amj.abg[(int)amj.zw].aqi/300f),
0);
}
else if(amj.abb==2)
{
amj.aaq.transform.localEulerAngles=new Vector3(0,
240f+155f*(amj.abg[(int)amj.zw].aqi/130f),
0);
}

if(amj.abb>2)
 amj.aho.text=(amj.abg[(int)amj.zw].aqd/660f).ToString(h.gi.퀄쿒());
else
 amj.aho.text=(amj.abg[(int)amj.zw].aqd/1000f).ToString(h.gi.퀄쿒());
amj.ahp.text=amj.abg[(int)amj.zw].aqi.ToString(h.gi.퀄퀝());
amj.abq=amj.abg[(int)amj.zw].aqi/4.5f;

// aqi × 1000 / 3600 turns a per-hour rate into per-second units scaled by 1000, then it is
// multiplied by 퀐 seconds per frame. Example: aqi 90 and 퀐 0.05 take 25 × 0.05 = 1.25 off 쿊.
if(amj.ahl.쿷()==5)
{
amj.쿊=amj.쿊-(amj.abg[(int)amj.zw].aqi*1000f/3600f*amj.퀐);
amj.ahq.text=(amj.쿊/1000f).ToString(h.gi.퀄쿒());
}
// aeh changes only when the record has a nonzero aqe: 퀄 raises it to aqe, and 쿍 lowers it.
if(amj.abg[(int)amj.zw].aqe!=0)
{
if(amj.aeh<amj.abg[(int)amj.zw].aqe)
 amj.퀄(amj.abg[(int)amj.zw].aqe);
else if(amj.aeh>amj.abg[(int)amj.zw].aqe)
 amj.쿍();
}
amj.ahs.text=amj.aeh.ToString();
amj.ahl.bga=amj.abg[(int)amj.zw].aqj;
amj.afo=amj.abg[(int)amj.zw].aqa;
if(amj.afo==true)
{
 if(amj.afv!=null)
 {
 amj.afv.ase=true;
 }
 amj.afs=amj.ajc-1;
}
else
{
 if(amj.afv!=null)
 {
 amj.afv.ase=false;
 }
 amj.afs=-1;
}
// aqg stores agd, with 64 added as a flag: 67 means agd 3 with the flag set. When the flag turns
// on, 쿡 shows a notice; when it turns off, one existing notifica is destroyed.
if(amj.abg[(int)amj.zw].aqg>=64)
{
amj.agd=(byte)(amj.abg[(int)amj.zw].aqg-64);
amj.aac=false;
if(amj.abh[(int)amj.zw].aqg<64)
 amj.쿡();
}
else
{
amj.agd=amj.abg[(int)amj.zw].aqg;
amj.aac=true;
if(amj.abh[(int)amj.zw].aqg>=64)
{
notifica aviso=FindObjectOfType<notifica>();
if(aviso!=null)
Destroy(aviso.gameObject);
}
}
// When this vehicle's aql passes the stored one, the counter text and aib.dog are updated from
// aib.dnt. The index ahl.쾻() - kb[poscontrol] - 1 must fall within dnt.
if(amj.aaf==0 && amj.abg[(int)amj.zw].aql>amj.agj.kb[poscontrol])
{
if(amj.ahl.쿷()!=4)
amj.aht.text=(amj.ahl.쾻()-amj.abg[(int)amj.zw].aql).ToString()+h.gi.퀕()+amj.ahl.쾻();
amj.aib.dog=Time.time-amj.aib.dnt[amj.ahl.쾻()-amj.agj.kb[poscontrol]-1];
amj.zp=0;
amj.aib.dnb=true;
}
amj.agj.kb[poscontrol]=amj.abg[(int)amj.zw].aql;
if(amj.ahl.쿷()!=3)
amj.agj.kd=amj.agd;

float acelerador;
float freno;
// Positive aqb drives the agr animation at (aqb - 0.4) / 1.8. Negative aqb drives agq, whose time
// climbs 0.064 per frame until 0.4 and then follows the brake value. Zero resets all three
// animations.
if(amj.abg[(int)amj.zw].aqb>0)
{
 acelerador=amj.abg[(int)amj.zw].aqb;
 freno=0;
 amj.agq.enabled=false;
 amj.ags.enabled=false;
 amj.agr.time=(acelerador-0.4f)/1.8f;
 amj.agr.weight=1f;
 amj.agr.enabled=true;
}
else if(amj.abg[(int)amj.zw].aqb<0)
{
 acelerador=0;
 freno=-amj.abg[(int)amj.zw].aqb;
 amj.ags.enabled=false;
 amj.agr.enabled=false;
 if(amj.agq.time<0.4f)
 {
 amj.agq.time=amj.agq.time+0.064f;
 }
 else
 {
 amj.agq.time=freno/2+0.4f;
 }
 amj.agq.weight=1f;
 amj.agq.enabled=true;
}
else
{
 acelerador=0;
 freno=0;
 amj.agq.time=0;
 amj.ags.time=0;
 amj.agr.enabled=false;
 amj.agq.enabled=false;
 amj.ags.enabled=false;
}
if(amj.ahy==true)
{
 amj.ahv.position=new Vector3(amj.쿜,Mathf.Lerp(amj.ahv.position.y,acelerador*1.1f-0.6f,0.2f),-1);
 amj.ahw.position=new Vector3(amj.쿩,Mathf.Lerp(amj.ahw.position.y,freno*1.1f-0.6f,0.2f),-1);
}

// ahx shifts with aqc / 6 around 0.5 and widens with the size of aqc. Its height doubles once aao
// is above 0.6.
if(amj.ahz==true && amj.ahl.bih==false)
{
 amj.ahx.position=new Vector3(0.5f+amj.abg[(int)amj.zw].aqc/6,0,-1);
 if(amj.aao>0.6f)
 {
 amj.ahx.localScale=new Vector3(0.02f+Mathf.Abs(amj.abg[(int)amj.zw].aqc)/3,0.04f,1);
 }
 else
 {
 amj.ahx.localScale=new Vector3(0.02f+Mathf.Abs(amj.abg[(int)amj.zw].aqc)/3,0.02f,1);
 }
}

amj.퀶=amj.abg[(int)amj.zw].aqd;
if(amj.aiv[(int)amj.zw]>=1)
{
if(amj.aiv[(int)amj.zw]==1)
{
amj.쿒();
amj.쿃();
}
 cad[(int)amj.zw]=amj.abg[(int)amj.zw].aqf+1;
 if(cad[(int)amj.zw]>599)
 {
 cad[(int)amj.zw]=599;
 }
}
if(amj.abg[(int)amj.zw].aqa==true)
{amj.aiv[(int)amj.zw]=amj.aiv[(int)amj.zw]+1;}
else
{
 if(amj.abh[(int)amj.zw].aqa==true)
 {
  amj.ajr=amj.ajr-1;
  amj.쿯();
 }
 amj.aiv[(int)amj.zw]=0;
}
// The timer base is Time.time minus the remaining frames × 퀐. Mode 4 takes the product modulo 20:
// nk 1000, ail 700 and 퀐 0.05 give 15 % 20 = 15. Mode 5 adds afl × 10.
if(amj.ahl.쿷()==5)
{
 amj.aib.dmv=Time.time-(amj.abf.nk-amj.ail)*amj.퀐+amj.afl*10;
}
else if(amj.ahl.쿷()==4)
{
 amj.aib.dmv=Time.time-(amj.abf.nk-amj.ail)*amj.퀐%20f;
}
else
{
 amj.aib.dmv=Time.time-(amj.abf.nk-amj.ail)*amj.퀐;
}
 amj.aib.dog=amj.aib.dog+amj.퀐;
if(amj.ahl.쿷()==5 && Time.time-amj.aib.dmv+5<amj.abg[(int)amj.zw].aqj)
{
amj.afl=amj.afl-1;
}
}
else
{
 // Substep branch: the camera keeps easing toward the last camera record, and tempint counts the
 // substep.
 if(amj.ahl.bdb==false && datoslocales.쿇>3)
 {
 if(datoslocales.퀄==1)
 {
 amj.afu.transform.position=new Vector3(Mathf.Lerp(amj.afu.transform.position.x,(float)datoslocales.aqt,0.06f),
 Mathf.Lerp(amj.afu.transform.position.y,(float)datoslocales.aqu,0.06f),
 Mathf.Lerp(amj.afu.transform.position.z,(float)datoslocales.aqv,0.06f));
 }
 else
 {
 amj.afu.쾺=Mathf.Lerp(amj.afu.쾺,datoslocales.aqt/100f,0.06f);
 amj.afu.ash.y=Mathf.LerpAngle(amj.afu.ash.y,(float)datoslocales.aqu,0.06f);
 if(amj.afu.ash.y<-360f)
 {
  amj.afu.ash.y=amj.afu.ash.y+360f;
 }
 else if(amj.afu.ash.y>360f)
 {
  amj.afu.ash.y=amj.afu.ash.y-360f;
 }
 amj.afu.퀉=Mathf.Lerp(amj.afu.퀉,datoslocales.aqv/100f,0.06f);
 }
 }
 tempint=tempint+1;
 i=0;
}
// distancia is the blend factor between abh and abg. Example with air 3: the load pass gives 0,
// then three substeps give 0.25, 0.5 and 0.75 before the next load. With air at 0 or below, it
// stays 0.
if(amj.air>0)
{
distancia=tempint/(amj.air+1f);
}
else
{
distancia=0;
}
amj.age.position=Vector3.Lerp(amj.abh[(int)amj.zw].쿇,amj.abg[(int)amj.zw].쿇,distancia);
WheelFrictionCurve ahgat;
WheelFrictionCurve pihgat;
// WheelFrictionCurve is a struct, so each curve is read, changed and assigned back for the new
// stiffness to take effect.
ahgat=amj.ahn[0].aku.sidewaysFriction;
pihgat=amj.ahn[0].aku.forwardFriction;
ahgat.stiffness=amj.abg[(int)amj.zw].aqn/200f;
pihgat.stiffness=amj.abg[(int)amj.zw].aqm/2000f;
amj.ahn[0].aku.sidewaysFriction=ahgat;
amj.ahn[0].aku.forwardFriction=pihgat;
ahgat=amj.ahn[1].aku.sidewaysFriction;
pihgat=amj.ahn[1].aku.forwardFriction;
ahgat.stiffness=amj.abg[(int)amj.zw].퀳/200f;
pihgat.stiffness=amj.abg[(int)amj.zw].aqo/200f;
amj.ahn[1].aku.sidewaysFriction=ahgat;
amj.ahn[1].aku.forwardFriction=pihgat;

 amj.afq=amj.abg[(int)amj.zw].퀖;
 amj.age.rotation=Quaternion
 .Lerp(amj.abh[(int)amj.zw].apy,
 amj.abg[(int)amj.zw].apy,
 distancia);
 amj.ahn[0].aku.steerAngle=Mathf
 .Lerp(amj.abh[(int)amj.zw].apz,
 amj.abg[(int)amj.zw].apz,
 distancia);
 amj.ace.transform.localRotation=Quaternion.Lerp(Quaternion.Euler(0f,amj.abh[(int)amj.zw].apz,0f),
                                                 Quaternion.Euler(0f,amj.abg[(int)amj.zw].apz,0f),
                                                 distancia);

 // Above aqi 100, 360 is added to the old angle whenever it is not larger than the new one, so the
 // lerped angle always decreases. For example, 300 to 100 moves -200, where LerpAngle would move
 // +160. At lower speed LerpAngle takes the shortest way.
 if(amj.abg[(int)amj.zw].aqi>100)
 {
  if(amj.abh[(int)amj.zw].퀦 > amj.abg[(int)amj.zw].퀦)
  {
  tempangz=Mathf.Lerp(amj.abh[(int)amj.zw].퀦,
   amj.abg[(int)amj.zw].퀦,
   distancia);
  }
  else
  {
  tempangz=Mathf.Lerp(amj.abh[(int)amj.zw].퀦+360,
  amj.abg[(int)amj.zw].퀦,
   distancia);
  }

  if(amj.abh[(int)amj.zw].쾺 > amj.abg[(int)amj.zw].쾺)
  {
  tempangy=Mathf.Lerp(amj.abh[(int)amj.zw].쾺,
   amj.abg[(int)amj.zw].쾺,
   distancia);
  }
  else
  {
  tempangy=Mathf.Lerp(amj.abh[(int)amj.zw].쾺+360,
  amj.abg[(int)amj.zw].쾺,
   distancia);
  }
 }
else
{
tempangy=Mathf.LerpAngle(amj.abh[(int)amj.zw].쾺,
                         amj.abg[(int)amj.zw].쾺,
                         distancia);
tempangz=Mathf.LerpAngle(amj.abh[(int)amj.zw].퀦,
                         amj.abg[(int)amj.zw].퀦,
                         distancia);
}
amj.ahn[0].쿇.localEulerAngles=new Vector3(tempangy,0f,0f);
amj.ahn[1].쿇.localEulerAngles=new Vector3(tempangz,0f,0f);

// From the second frame with aqa set, the 11 ahc parts blend recorded poses from abf.mk. Otherwise
// lean and steering animations are driven from the smoothed roll in aip and the steer angle apz.
if(amj.aiv[(int)amj.zw]>=2)
{
 int garuf=amj.abg[(int)amj.zw].aqf;
 for(int c=0; c<11; c++)
 {
 amj.ahc[c].position=Vector3.Lerp(amj.abf.mk[amj.aga,cad[(int)amj.zw],c].쿇,
 amj.abf.mk[amj.aga,garuf,c].쿇,distancia);
 amj.ahc[c].localRotation=Quaternion.Lerp(Quaternion.Euler(amj.abf.mk[amj.aga,cad[(int)amj.zw],c].퀉),
 Quaternion.Euler(amj.abf.mk[amj.aga,garuf,c].퀉),distancia);
 }
}
else
{
amj.aip[(int)amj.zw]=Mathf.LerpAngle(amj.aip[(int)amj.zw],amj.age.localEulerAngles.z,0.1f);
if(amj.aip[(int)amj.zw]>0)
{
 amj.aha.enabled=false;
 // The lean animation runs at aip / 60 + 0.1 below abq 6, and at aip / 20 from 6 up.
 if(amj.abq<6f)
 {
  amj.agz.time=amj.aip[(int)amj.zw]/60+0.1f;
 }
 else
 {
  amj.agz.time=amj.aip[(int)amj.zw]/20;
 }
 amj.agz.weight=1;
 amj.agz.enabled=true;
}
else
{
 amj.agz.enabled=false;
 if(amj.abq<6f)
 {
  amj.aha.time=-amj.aip[(int)amj.zw]/60+0.1f;
 }
 else
 {
  amj.aha.time=-amj.aip[(int)amj.zw]/20;
 }
 amj.aha.weight=1;
 amj.aha.enabled=true;
}
// Steer angles within ±0.01 leave both steering animations as they were.
if(amj.abg[(int)amj.zw].apz<-0.01f)
{
 amj.agy.enabled=false;
 amj.agx.time=-amj.abg[(int)amj.zw].apz/150;
 amj.agx.weight=1;
 amj.agx.enabled=true;
}
else if(amj.abg[(int)amj.zw].apz>0.01f)
{
 amj.agx.enabled=false;
 amj.agy.time=amj.abg[(int)amj.zw].apz/150;
 amj.agy.weight=1;
 amj.agy.enabled=true;
}
}
float gradossuelo;
Vector3 refer;
RaycastHit turear;
// Other competitors get the same blend, without the camera or gauge updates.
for(int c=0; c<poscontrol; c++)
{
if(c==amj.zw)
{continue;}
amj.akc[c].transform.position =
Vector3.Lerp(amj.abh[c].쿇,amj.abg[c].쿇,distancia);

amj.akc[c].transform.rotation =
Quaternion.Lerp(amj.abh[c].apy,amj.abg[c].apy,distancia);

amj.akc[c].ahn[0].aku.steerAngle =
Mathf.Lerp(amj.abh[c].apz,amj.abg[c].apz,distancia);

amj.akc[c].ace.transform.localRotation=
Quaternion.Lerp(Quaternion.Euler(0f,amj.abh[c].apz,0f),
Quaternion.Euler(0f,amj.abg[c].apz,0f),
distancia);
amj.akc[c].ahn[0].쿇.localEulerAngles =
new Vector3(Mathf.LerpAngle(amj.abh[c].쾺,amj.abg[c].쾺,distancia),0f,0f);

amj.akc[c].ahn[1].쿇.localEulerAngles=
new Vector3(Mathf.LerpAngle(amj.abh[c].퀦,amj.abg[c].퀦,distancia),0f,0f);

amj.akc[c].ahj.쿇();

//medirgrados
    gradossuelo=(360-amj.akc[c].agg.localEulerAngles.z);
   // gradossuelo is 360 minus the roll. Values above 200 are mirrored, so both lean sides shrink
   // the radius equally: a roll of 30 or 330 gives acy × (1 - 30 / 400) = 0.925 × acy.
   if(gradossuelo>200)
   {
   amj.akc[c].ahn[0].aku.radius=amj.akc[c].acy*(1-(360-gradossuelo)/400);
   }
   else
   {
   amj.akc[c].ahn[0].aku.radius=amj.akc[c].acy*(1-(gradossuelo)/400);
   }

   refer=amj.akc[c].ahn[0].쿇.localPosition;
   // Lowers the front wheel visual to a ground hit within 1 unit, limited to aag + acv below; acg
   // follows it.
   if(Physics.Raycast(amj.akc[c].ahn[0].aku.transform.position,Vector3.down,out turear,1f,longitud))
   {
   refer.y=-(amj.akc[c].aag+(turear.distance-amj.akc[c].ahn[0].aku.radius))+amj.akc[c].aah-0.035f;
   if(refer.y<-(amj.akc[c].aag+amj.akc[c].acv))
   {
    refer.y=-(amj.akc[c].aag+amj.akc[c].acv);
   }
   amj.akc[c].acg.localPosition=new Vector3(0,refer.y+amj.akc[c].aag,0);
   amj.akc[c].ahn[0].쿇.localPosition=refer;
   }
   refer=amj.akc[c].ahn[1].쿇.localPosition;
   // The rear ray's hit triangle is mapped to a submesh by adding up the per-submesh triangle
   // counts in 쿇. Example: counts {100, 50, 80} and triangle 120, which is past 99 but within 149,
   // so submesh 1. Submeshes cmo, 퀉 and 퀄 lower aaj and aah by 0.05, 0.09 and 0.12 from aak and
   // aai; leaving them restores the base values once.
   if(Physics.Raycast(amj.akc[c].ahn[1].aku.transform.position,-amj.akc[c].ahn[1].aku.transform.up,out turear,1f,longitud))
   {
   int asfalto=0;
   int approx=0;
tablasubmesh devolver=turear.transform.GetComponent<tablasubmesh>();
if(devolver!=null)
{
for(int k=0; k<devolver.cmn; k++)
{
 approx=approx+devolver.쿇[k];
 if(turear.triangleIndex<=approx-1)
 {
   asfalto=k;
   break;
 }
}
if(devolver.cmo==asfalto)
{
 amj.akc[c].aaj=amj.akc[c].aak-0.05f;
 amj.akc[c].aah=amj.akc[c].aai-0.05f;
 amj.akc[c].aey=true;
}
else if(devolver.퀉==asfalto)
{
 amj.akc[c].aaj=amj.akc[c].aak-0.09f;
 amj.akc[c].aah=amj.akc[c].aai-0.09f;
 amj.akc[c].aey=true;
}
else if(devolver.퀄==asfalto)
{
 amj.akc[c].aaj=amj.akc[c].aak-0.12f;
 amj.akc[c].aah=amj.akc[c].aai-0.12f;
 amj.akc[c].aey=true;
}
else if(amj.akc[c].aey==true)
{
 amj.akc[c].aaj=amj.akc[c].aak;
 amj.akc[c].aah=amj.akc[c].aai;
 amj.akc[c].aey=false;
}
}
    // Rear wheel height is 55 % of the hit distance beyond radius plus suspension, offset by aaj,
    // and never lower than half of acv.
    refer.y=-((turear.distance-amj.akc[c].acy-amj.akc[c].ahn[1].aku.suspensionDistance)*0.55f)+amj.akc[c].aaj;
    if(refer.y<-amj.akc[c].acv*0.5f)
    {
    refer.y=-amj.akc[c].acv*0.5f;
    }
    amj.akc[c].ahn[1].쿇.localPosition=refer;
    if(amj.akc[c].aci!=null)
    {
     amj.akc[c].aci.localPosition = new Vector3(0,
     refer.y,
     0);
     amj.akc[c].aci.localEulerAngles=new Vector3(refer.y*140,
      0,
     0);
    }
    
   }
    amj.akc[c].renderer.enabled = true;
    // With aaf set, entries up to zw skip the zb to zg resets.
    if(amj.aaf==0 || c>amj.zw)
    {
     amj.akc[c].zb.C();
     amj.akc[c].zc.C();
     amj.akc[c].zd.C();
     amj.akc[c].ze.C();
     amj.akc[c].zf.C();
     amj.akc[c].zg.C();
    }
amj.akc[c].afo=amj.abg[c].aqa;
 if(amj.aiv[c]>=2)
 {
 for(int k=0; k<11; k++)
 {
 amj.akc[c].ahc[k].position=Vector3.Lerp(amj.abf.mk[c,cad[c],k].쿇,
 amj.abf.mk[c,amj.abg[c].aqf,k].쿇,
 distancia);
 amj.akc[c].ahc[k].localRotation=Quaternion.Lerp(
 Quaternion.Euler(amj.abf.mk[c,cad[c],k].퀉),
 Quaternion.Euler(amj.abf.mk[c,amj.abg[c].aqf,k].퀉)
 ,distancia);
 }
 if(global::쿇.퀞.쿝().쿫()==1)
 {
 amj.akc[c].ahk.쿇();
 }
 }
 else
 {
// Other competitors switch lean speed when aqi / 4.5 is below 8, while this vehicle uses abq below
// 6.
amj.aip[c]=Mathf.LerpAngle(amj.aip[c],amj.akc[c].age.localEulerAngles.z,0.1f);
if(amj.aip[c]>0)
{
 amj.akc[c].aha.enabled=false;
 if(amj.abg[c].aqi/4.5f<8)
 {
  amj.akc[c].agz.time=amj.aip[c]/60+0.1f;
 }
 else
 {
  amj.akc[c].agz.time=amj.aip[c]/20;
 }
 amj.akc[c].agz.weight=1;
 amj.akc[c].agz.enabled=true;
}
else
{
 amj.akc[c].agz.enabled=false;
 if(amj.abg[c].aqi/4.5f<8)
 {
  amj.akc[c].aha.time=-amj.aip[c]/60+0.1f;
 }
 else
 {
  amj.akc[c].aha.time=-amj.aip[c]/20;
 }
 amj.akc[c].aha.weight=1;
 amj.akc[c].aha.enabled=true;
}
if(amj.abg[c].apz<-0.01f)
{
 amj.akc[c].agy.enabled=false;
 amj.akc[c].agx.time=-amj.abg[c].apz/150;
 amj.akc[c].agx.weight=1;
 amj.akc[c].agx.enabled=true;
}
else if(amj.abg[c].apz>0.01f)
{
 amj.akc[c].agx.enabled=false;
 amj.akc[c].agy.time=amj.abg[c].apz/150;
 amj.akc[c].agy.weight=1;
 amj.akc[c].agy.enabled=true;
}
 }

}
if(amj.afu.asw==true)
{
 amj.afu.쿇();
}
amj.ahj.쿇();
gradossuelo=(360-amj.agg.localEulerAngles.z);
if(gradossuelo>200)
{
amj.ahn[0].aku.radius=amj.acy*(1-(360-gradossuelo)/400);
}
else
{
amj.ahn[0].aku.radius=amj.acy*(1-(gradossuelo)/400);
}
// Tilt gauge: aao rises with how far gradossuelo is past adn on one side, or below adm on the
// other. With adn 40, a gradossuelo of 55 gives 0.8. The colour runs from green at 0 to red at 1.
if(amj.ahz==true)
{
 if(amj.ahl.bih==false)
 {
 if(gradossuelo<200)
 {
  if(gradossuelo>amj.adn+20)
  {
  amj.aao=1f;
  }
  else if(gradossuelo>amj.adn+10)
  {
  amj.aao=0.8f;
  }
  else if(gradossuelo>amj.adn)
  {
  amj.aao=0.7f;
  }
  else if(gradossuelo>amj.adn-5)
  {
  amj.aao=0.5f;
  }
  else
  {
  amj.aao=0f;
  }
 }
 else if(gradossuelo<amj.adm-20)
 {
  amj.aao=1f;
 }
 else if(gradossuelo<amj.adm-10)
 {
  amj.aao=0.8f;
 }
 else if(gradossuelo<amj.adm)
 {
  amj.aao=0.7f;
 }
 else if(gradossuelo<amj.adm+5)
 {
  amj.aao=0.5f;
 }
 else
 {
  amj.aao=0f;
 }
 }
 amj.ahx.guiTexture.color=new Color(amj.aao,1f-amj.aao,0f,0.8f);
}
refer=amj.ahn[0].쿇.localPosition;
if(Physics.Raycast(amj.ahn[0].aku.transform.position,Vector3.down,out turear,1f,longitud))
{
refer.y=-(amj.aag+(turear.distance-amj.ahn[0].aku.radius))+amj.aah-0.035f;
if(refer.y<-(amj.aag+amj.acv))
{
 refer.y=-(amj.aag+amj.acv);
}
amj.acg.localPosition=new Vector3(0,refer.y+amj.aag,0);
amj.ahn[0].쿇.localPosition=refer;
}
refer=amj.ahn[1].쿇.localPosition;
if(Physics.Raycast(amj.ahn[1].aku.transform.position,-amj.ahn[1].aku.transform.up,out turear,1f,longitud))
{
int asfalto=0;
int approx=0;
tablasubmesh devolver=turear.transform.GetComponent<tablasubmesh>();
if(devolver!=null)
{
for(int k=0; k<devolver.cmn; k++)
{
 approx=approx+devolver.쿇[k];
 if(turear.triangleIndex<=approx-1)
 {
   asfalto=k;
   break;
 }
}
if(devolver.cmo==asfalto)
{
 amj.aaj=amj.aak-0.05f;
 amj.aah=amj.aai-0.05f;
 amj.aey=true;
}
else if(devolver.퀉==asfalto)
{
 amj.aaj=amj.aak-0.09f;
 amj.aah=amj.aai-0.09f;
 amj.aey=true;
}
else if(devolver.퀄==asfalto)
{
 amj.aaj=amj.aak-0.12f;
 amj.aah=amj.aai-0.12f;
 amj.aey=true;
}
else if(amj.aey==true)
{
 amj.aaj=amj.aak;
 amj.aah=amj.aai;
 amj.aey=false;
}
}
refer.y=-((turear.distance-amj.acy-amj.ahn[1].aku.suspensionDistance)*0.55f)+amj.aaj;
if(refer.y<-amj.acv*0.5f)
{
 refer.y=-amj.acv*0.5f;
}
amj.ahn[1].쿇.localPosition=refer;
if(amj.aci!=null)
{
 amj.aci.localPosition=new Vector3(0,refer.y,0);
 amj.aci.localEulerAngles=new Vector3(refer.y*140,0,0);
}
}
if(global::쿇.퀞.쿝().쿫()==1 && amj.afo==true)
{
 amj.ahk.쿇();
}
// Particle systems are stepped by a negative amount that shrinks as substeps increase: mejora 4
// gives -0.0125 per pass.
amj.aas.Simulate(-(0.05f/mejora));
amj.aau.Simulate(-(0.05f/mejora));
if(amj.yx>1)
amj.aaw.Simulate(-(0.05f/mejora));
for(int d=0; d<poscontrol; d++)
{
if(d==amj.zw)
{continue;}
amj.akc[d].aas.Simulate(-(0.05f/mejora));
amj.akc[d].aau.Simulate(-(0.05f/mejora));
if(amj.yx>1)
amj.akc[d].aaw.Simulate(-(0.05f/mejora));
}
// Runs only while the camera rides on the vehicle (ajz is 1, set by 쿠) and afo is off.
if(amj.ajz==1 && amj.afo==false)
{
amj.쿁();
}
// Yields one rendered frame after every aix + 1 passes; aix 2 runs three passes per frame.
if(amj.aiw<amj.aix)
{
amj.aiw=amj.aiw+1;
}
else
{
amj.aiw=0;
yield return new WaitForEndOfFrame();
}
if(i==1)
{
//diferencia de potencia
float dife=amj.abg[(int)amj.zw].aqi-
amj.abh[(int)amj.zw].aqi;
// A drop in aqi of more than 2 plays aem once, louder for larger drops (a drop of 3.5 gives volume
// 1). afi is then cleared, so the clip does not play again until afi is 1.
if(amj.aad!=1 && amj.afi==1 && dife<-2)
{
 amj.ael.clip=amj.aem;
 amj.ael.pitch=1;
 amj.ael.volume=-dife/3.5f;
 amj.ael.Play();
 amj.ael.loop=false;
 amj.afi=0;
}
 // Engine sound and exhaust emission follow the frame's aqd, aqb and aqi / 4.5.
 amj.퀉((float)amj.abg[(int)amj.zw].aqd,
 amj.abg[(int)amj.zw].aqb,
amj.abg[(int)amj.zw].aqi/4.5f);
if(amj.yx>1)
{
if(amj.abg[(int)amj.zw].aqb>0.2f)
{
amj.aaw.maxEmission=(amj.aei.pitch-1)*20*
amj.abg[(int)amj.zw].aqb;
}
else
{
amj.aaw.maxEmission=(amj.aei.pitch-1)*4;
}
amj.aaw.minEmission=amj.aei.pitch-1;
}
for(int n=0; n<poscontrol; n++)
{
if(n==amj.zw)
{continue;}
amj.akc[n].퀉((float)amj.abg[n].aqd,
amj.abg[n].aqb,
amj.abg[n].aqi/4.5f);
if(amj.yx>1)
{
if(amj.abg[n].aqb>0.2f)
{
amj.akc[n].aaw.maxEmission=(amj.akc[n].aei.pitch-1)*20*
amj.abg[n].aqb;
}
else
{
amj.akc[n].aaw.maxEmission=(amj.akc[n].aei.pitch-1)*4;
}
amj.akc[n].aaw.minEmission=amj.akc[n].aei.pitch-1;
}
}
// Every second counted pass measures the rate geremi = aiz × (aiq + 1) / elapsed real seconds.
// Above 80 it first lowers aix, then raises ais and aiy. Below 50 it first lowers ais and aiy,
// then raises aix and sets ais back to 1. Example: aiz 10, aiq 3 and 0.4 s give 100, so aix drops.
amj.aiz=amj.aiz+1;
if(amj.aiz%2==0)
{
int geremi=(int)(amj.aiz*(amj.aiq+1)/(Time.realtimeSinceStartup-amj.쿈));
if(geremi>80)
{
if(amj.aix>0)
{
 amj.aix=amj.aix-1;
amj.aiz=0;
amj.쿈=Time.realtimeSinceStartup;
}
else
{
 amj.aiy=amj.aiy+1;
 amj.ais=amj.ais+1;
amj.aiz=0;
amj.쿈=Time.realtimeSinceStartup;
amj.aix=0;
amj.aiw=0;
}
}
else if(geremi<50)
{
if(amj.aiy>0)
{
 amj.aiy=amj.aiy-1;
 amj.ais=amj.ais-1;
amj.aiz=0;
amj.쿈=Time.realtimeSinceStartup;
}
else
{
 amj.aiy=0;
 amj.aix=amj.aix+1;
 amj.ais=1;
amj.aiz=0;
amj.쿈=Time.realtimeSinceStartup;
} 
}
}
}
}
if(amj.aad!=1)
{
AudioListener.pause = true;
}
// After the loop, waypoint and lap indices are derived again from the final positions.
amj.ajc=amj.퀱();
amj.aeo=(byte)(amj.ahl.쾻()-amj.abg[(int)amj.zw].aql);
amj.ajd=amj.ajc+amj.abf.oa*amj.aeo;
amj.쿣=Time.realtimeSinceStartup;
for(int n=0; n<poscontrol; n++)
{
if(n==amj.zw)
{continue;}
float posgbr=amj.akc[n].ajd;
amj.akc[n].ajc=amj.akc[n].퀱();
amj.akc[n].aeo=(byte)(amj.ahl.쾻()-amj.abg[n].aql);
amj.akc[n].ajd=amj.akc[n].ajc+amj.abf.oa*amj.akc[n].aeo;
amj.akc[n].쿣=Time.realtimeSinceStartup;
// If the new absolute index ajd is at least one lap (abf.oa) behind the old one, ajc is set to
// abf.oa. Example: oa 200, old 399, new 5 gives 400 - 5 = 395, which is at least 200.
if((posgbr+1)-amj.akc[n].ajd>=amj.abf.oa)
{
 amj.akc[n].ajc=amj.abf.oa;
 amj.akc[n].ajd=amj.akc[n].ajc+amj.abf.oa*amj.akc[n].aeo;
}
}
// Physics is restored with the recorded velocities, so motion continues from the replayed state.
amj.agh.isKinematic = false;
amj.agh.interpolation = RigidbodyInterpolation.Interpolate;
 amj.agh.velocity = amj.abg[(int)amj.zw].퀉;
 amj.agh.angularVelocity = amj.abg[(int)amj.zw].퀄;
for(int c=0; c<poscontrol; c++)
{
if(c==amj.zw)
{continue;}
//cambiando movimiento a non-kinematic para las físicas y
//sobreescribir la pos y rot se consigue velocidad justa
amj.akc[c].rigidbody.isKinematic = false;
amj.akc[c].rigidbody.interpolation = RigidbodyInterpolation.Interpolate;
 amj.akc[c].rigidbody.velocity = amj.abg[c].퀉;
 amj.akc[c].rigidbody.angularVelocity = amj.abg[c].퀄;
}
// 퀒 is derived from aqc and aqi / 4.5, scaled by -쿋.
amj.퀒=-amj.쿋*amj.abg[(int)amj.zw].aqc
*(amj.abg[(int)amj.zw].aqi/4.5f);
amj.ait=0;
// Clearing aiu lets the next run start.
amj.aiu=false;
yield return null;
}
}
}
