/*
 * Polls a request until it finishes or about 5.5 seconds pass, then copies values from its JSON
 * reply into the owning 퀞 instance (bms), and runs a frame-by-frame loading sequence with an
 * on-screen message. The nested enumerator ao is a hand-written coroutine: 쿝 holds the resume
 * point, and bma counts half-second waits. Class 퀎 advances its stage counter bmv by one step per
 * Update from stage 2 to stage 10, and OnGUI draws whatever text the latest stage set. At the last
 * stage it schedules a call that destroys its own game object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using LitJson;
namespace 쿇{public partial class 퀞:UnityEngine.MonoBehaviour{
private sealed partial class ao:IEnumerator,IDisposable,IEnumerator<object>{
public bool MoveNext(){
int state=쿝;
// Setting the state to -1 before resuming means any later call, after the final false or after an
// exception, falls into the default case and returns false.
쿝=-1;
switch(state)
{case 0:bma=0;break;
 case 1:bma++;break;
 default:return false;}
// bma runs from 0 to 10, so there are at most 11 waits. The 12th call sees bma=11 and stops
// polling even if the request is still running.
if(bma<=10&&!bmb.isDone)
{
// Returning true with a WaitForSeconds object makes Unity's coroutine scheduler resume this method
// half a second later.
bmq=new UnityEngine.WaitForSeconds(0.5f);
쿝=1;
return true;}
// On timeout nothing is parsed. bic is cleared here and again at the end.
if(!bmb.isDone) bms.bic=false; 
else if(string.IsNullOrEmpty(bmb.error))
{bms.bcx=true;
// Convert.ToInt32 and Convert.ToByte below throw on non-numeric text, and an exception leaves
// MoveNext before bic is cleared.
bmc=LitJson.JsonMapper.ToObject(bmb.data);
// The reply is applied only when this field equals the expected string. Otherwise no values are
// copied, although bcx is already true.
if(bmc[h.gi.퀉쿏()][h.gi.퀉퀜()].ToString()==h.gi.퀉퀞())
  {bmd=Convert.ToInt32(bmc[h.gi.퀉쿏()][h.gi.퀉쿥()].ToString());bms.awy=bmd;퀄=Convert.ToInt32(bmc[h.gi.퀉쿏()][h.gi.퀉퀱()].ToString());if(퀄>bms.bdm){bms.bdm=퀄;}
   this.쾺=Convert.ToInt32(bmc[h.gi.퀉쿏()][h.gi.퀦쿬()].ToString());if(this.쾺>bms.bdn){bms.bdn=this.쾺;}
   this.퀦=Convert.ToInt32(bmc[h.gi.퀉쿏()][h.gi.퀦퀁()].ToString());if(this.퀦>bms.bdo){bms.bdo=this.퀦;}
   퀠=Convert.ToInt32(bmc[h.gi.퀉쿏()][h.gi.퀲()].ToString());if(퀠>bms.bdp){bms.bdp=퀠;}
   퀳=Convert.ToInt32(bmc[h.gi.퀉쿏()][h.gi.퀦쾹()].ToString());if(퀳>bms.bdr){bms.bdr=퀳;}
   // Unlike the max-kept fields, bbz through bcm are overwritten with whatever the reply holds.
   퀖=Convert.ToInt32(bmc[h.gi.퀉쿏()][h.gi.퀦쿷()].ToString());if(퀖>bms.bds){bms.bds=퀖;}bms.bbz=Convert.ToInt32(bmc[h.gi.퀉쿏()][h.gi.퀉쿠()].ToString());bms.bca=Convert.ToInt32(bmc[h.gi.퀉쿏()][h.gi.퀦퀏()].ToString());bms.bcb=Convert.ToInt32(bmc[h.gi.퀉쿏()][h.gi.퀦쿛()].ToString());bms.bcc=Convert.ToInt32(bmc[h.gi.퀉쿏()][h.gi.퀦퀐()].ToString());bms.bcd=Convert.ToInt32(bmc[h.gi.퀉쿏()][h.gi.퀦퀎()].ToString());bms.bce=Convert.ToInt32(bmc[h.gi.퀉쿏()][h.gi.퀦쿜()].ToString());bms.bcf=Convert.ToInt32(bmc[h.gi.퀉쿏()][h.gi.퀦쿩()].ToString());bms.bcg=Convert.ToInt32(bmc[h.gi.퀉쿏()][h.gi.퀦쿴()].ToString());bms.bch=Convert.ToInt32(bmc[h.gi.퀉쿏()][h.gi.퀦쿗()].ToString());bms.bci=Convert.ToInt32(bmc[h.gi.퀉쿏()][h.gi.퀦퀗()].ToString());bms.bcj=Convert.ToInt32(bmc[h.gi.퀉쿏()][h.gi.퀦쿸()].ToString());bms.bck=Convert.ToInt32(bmc[h.gi.퀉쿏()][h.gi.퀦퀆()].ToString());bms.bcl=Convert.ToInt32(bmc[h.gi.퀉쿏()][h.gi.퀦퀣()].ToString());bms.bcm=Convert.ToInt32(bmc[h.gi.퀉쿏()][h.gi.퀦퀛()].ToString());
   this.퀑=Convert.ToInt32(bmc[h.gi.퀉쿏()][h.gi.퀉쿯()].ToString());if(this.퀑>bms.bcq){bms.bcq=this.퀑;}
   this.쿌=Convert.ToInt32(bmc[h.gi.퀉쿏()][h.gi.퀉쿃()].ToString());if(this.쿌>bms.bct){bms.bct=this.쿌;}
   this.퀘=Convert.ToInt32(bmc[h.gi.퀉쿏()][h.gi.퀉쿞()].ToString());if(this.퀘>bms.bcu){bms.bcu=this.퀘;}bms.bee=Convert.ToInt32(bmc[h.gi.퀉쿏()][h.gi.퀦퀤()].ToString());
   // bme is the entry count used by the loop below. Each ayq flag only moves from 0 to 1, never
   // back.
   bme=Convert.ToByte(bmc[h.gi.퀉쿏()][h.gi.쿑()].ToString());bmf=Convert.ToByte(bmc[h.gi.퀉쿏()][h.gi.퀦쿈()].ToString());if(bms.ayq[0]==0&&bmf==1){bms.ayq[0]=1;}
   bmg=Convert.ToByte(bmc[h.gi.퀉쿏()][h.gi.퀦쿣()].ToString());if(bms.ayq[1]==0&&bmg==1){bms.ayq[1]=1;}
   bmh=Convert.ToByte(bmc[h.gi.퀉쿏()][h.gi.퀦퀂()].ToString());if(bms.ayq[2]==0&&bmh==1){bms.ayq[2]=1;}
   bms.bei=bmc[h.gi.퀉쿏()][h.gi.퀉쿡()].ToString();
   // With zero entries, the no-argument 퀠 runs, and bat keeps its old value.
   bms.awl=false;if(bme==0){bms.퀠();}
   else
    {this.쿿=bms.bat;for(bmi=0;bmi<bme;bmi++)
      {if(bmi<this.쿿){bms.쿇(Convert.ToUInt64(bmc[h.gi.퀉쿏()][bmi+string.Empty].ToString()),Convert.ToUInt64(bmc[h.gi.퀉쿏()][h.gi.퀰()+bmi].ToString()),Convert.ToUInt64(bmc[h.gi.퀉쿏()][h.gi.쿉()+bmi].ToString()),bmi,false);
      // A byte percentage scaled to a maximum: 50 gives 50/100*200000000 = 100000000. Values above
      // 255 make Convert.ToByte throw.
      bmj=Convert.ToByte(bmc[h.gi.퀉쿏()][h.gi.퀄쿋()+bmi].ToString())/100f*200000000f;
      bmk=Convert.ToByte(bmc[h.gi.퀉쿏()][h.gi.퀄쿷()+bmi].ToString())/100f*20000000f;
      // For existing entries a non-zero reply can only lower 쾺 or 퀦. Zero leaves them unchanged.
      if(bmj!=0&&bmj<bms.bet[bmi].쾺){bms.bet[bmi].쾺=bmj;}
      if(bmk!=0&&bmk<bms.bet[bmi].퀦){bms.bet[bmi].퀦=bmk;}
      }
      else
       {bms.쿇(Convert.ToUInt64(bmc[h.gi.퀉쿏()][bmi+string.Empty].ToString()),Convert.ToUInt64(bmc[h.gi.퀉쿏()][h.gi.퀰()+bmi].ToString()),Convert.ToUInt64(bmc[h.gi.퀉쿏()][h.gi.쿉()+bmi].ToString()),-1,false);
       bml=Convert.ToByte(bmc[h.gi.퀉쿏()][h.gi.퀄쿋()+bmi].ToString())/100f*200000000f;
       bmm=Convert.ToByte(bmc[h.gi.퀉쿏()][h.gi.퀄쿷()+bmi].ToString())/100f*20000000f;
       bms.bet[bmi].쾺=bml;bms.bet[bmi].퀦=bmm;
        }}bms.bat=bme;
  }
  bmn=bmc[h.gi.퀉쿏()][h.gi.퀉쿙()].ToString();
  // An empty value calls 쿧(0). Otherwise bid is prefixed and the result is passed through 퀉 into
  // 퀠.
  if(bmn==string.Empty)
   {bms.쿧((byte)0);}
  else{bms.퀠(bms.퀉(bms.bid+bmn));}
 }}
else {foreach(KeyValuePair<string,string>header in bmb.responseHeaders)
  {if(header.Key==h.gi.퀉쿬()||header.Key==h.gi.퀉퀁())
    {if(bmb.responseHeaders[header.Key]==h.gi.퀉쾹()){bms.퀘();}}}}
// Every run that reaches the end leaves bic false, whether it timed out, failed or was applied.
bms.bic=false;
return false;}
/// <summary>
/// Forces the next MoveNext into the default case.
/// </summary>
public void Dispose(){쿝=-1;}
public void Reset(){throw new NotSupportedException();}}}}
namespace 쿇{public class 퀎:UnityEngine.MonoBehaviour{
/// <summary>
/// Multiplier applied in ScreenY.
/// </summary>
const float TextScale=2.8f;
UnityEngine.GUIText statusText;
UnityEngine.GUIText detailText;
/// <summary>
/// Stage counter. Update does nothing below 2, runs one stage per frame up to 10, and stage 10 sets
/// 11, which no branch matches.
/// </summary>
public int bmv=0;
퀞 game;
/// <summary>
/// Reference time compared with realtimeSinceStartup in Update.
/// </summary>
public float bmx;
UnityEngine.Vector2 pivot;
public UnityEngine.GUISkin bna;
bool visible;
string message;
/// <summary>
/// Multiplied in Start by baj/1280, so a baj of 1920 gives a scale of 1.5.
/// </summary>
UnityEngine.Vector2 scale=new UnityEngine.Vector2(1,1);
int messageY=100;
void Start()
{game=퀞.쿝();statusText=UnityEngine.GameObject.Find(h.gi.퀉쿳()).guiText;detailText=UnityEngine.GameObject.Find(h.gi.퀦쿖()).guiText;
pivot=new UnityEngine.Vector2(0,game.bak);
scale*=game.baj/1280f;}
void Update()
{
// If the elapsed time since bmx exceeds this threshold at any stage, the sequence is abandoned: a
// level is loaded and this component is removed.
if(bmv>0&&UnityEngine.Time.realtimeSinceStartup-bmx>600000000000f)
  {bmv=0;UnityEngine.Application.LoadLevel(h.gi.퀦퀢());Destroy(this);}
// DontDestroyOnLoad keeps this object and its message alive through the level loads in later
// stages.
if(bmv==2)
  {game.bai=false;퀞.퀛();
  DontDestroyOnLoad(this);UnityEngine.Handheld.SetActivityIndicatorStyle(UnityEngine.AndroidActivityIndicatorStyle.Large);
  UnityEngine.Handheld.StartActivityIndicator();
  // The text depends on 쾹() and then 쿷(). A 쿷() outside 1–7, or a 퀏() outside 1–3, sets no new
  // text, and the previous message stays.
  if(game.쾹()!=4)
    {
      // In the axf branch, 쾺(axj)/2u is integer division done before concatenation, so 7 shows as
      // 3. This longer text is drawn lower, at 150.
      if(game.쿷()==1)
      {쿇(game.awx.쿇(h.gi.퀦쿵()),100);}
    else if(game.쿷()==2)
    {if(game.axf)
      {쿇(game.awx.쿇(h.gi.퀦퀬())+game.쾺(game.axj)/2u+game.awx.쿇(h.gi.퀦퀇())+game.awx.쿇(h.gi.퀦쿮())+game.쾻()+game.awx.쿇(h.gi.퀦쿶()),150);}
     else{쿇(game.awx.쿇(h.gi.퀦쿮())+game.쾻()+game.awx.쿇(h.gi.퀦쿶()),100);}}
    else if(game.쿷()==3)
    {switch(game.퀏())
      {
      case 1:쿇(game.awx.쿇(h.gi.퀦쿢()),100);break;
      case 2:쿇(game.awx.쿇(h.gi.퀦쿅()),100);break;
      case 3:쿇(game.awx.쿇(h.gi.퀦퀙()),100);break;
      }}
    else if(game.쿷()==4)
    {쿇(game.awx.쿇(h.gi.퀦쿨()),100);}
    else if(game.쿷()==5)
    {쿇(game.awx.쿇(h.gi.퀦퀫()),100);}
    else if(game.쿷()==6)
    {쿇(game.awx.쿇(h.gi.퀦쿺())+game.awx.쿇(h.gi.퀦퀀()),100);}
    else if(game.쿷()==7)
    {쿇(game.awx.쿇(h.gi.퀦쾼()),100);}}
   else{쿇(game.awx.쿇(h.gi.퀦쾽()),100);}bmv++;}
 else if(bmv==3)
 {퀞.퀛();game.쿟();UnityEngine.Handheld.StartActivityIndicator();bmv++;}
 else if(bmv==4)
 {
// Stages 3 and 4 call 퀛 and 쿟, then show the same choice of text as stage 2 with a suffix
// appended.
if(game.쾹()!=4)
    {
      if(game.쿷()==1)
      {쿇(game.awx.쿇(h.gi.퀦쿵())+h.gi.퀦쿄(),100);}
    else if(game.쿷()==2)
    {if(game.axf)
      {쿇(game.awx.쿇(h.gi.퀦퀬())+game.쾺(game.axj)/2u+game.awx.쿇(h.gi.퀦퀇())+game.awx.쿇(h.gi.퀦쿮())+game.쾻()+game.awx.쿇(h.gi.퀦쿶())+h.gi.퀦쿄(),150);}
     else{쿇(game.awx.쿇(h.gi.퀦쿮())+game.쾻()+game.awx.쿇(h.gi.퀦쿶())+h.gi.퀦쿄(),100);}}
    else if(game.쿷()==3)
    {switch(game.퀏())
      {
      case 1:쿇(game.awx.쿇(h.gi.퀦쿢())+h.gi.퀦쿄(),100);break;
      case 2:쿇(game.awx.쿇(h.gi.퀦쿅())+h.gi.퀦쿄(),100);break;
      case 3:쿇(game.awx.쿇(h.gi.퀦퀙())+h.gi.퀦쿄(),100);break;
      }}
    else if(game.쿷()==4)
    {쿇(game.awx.쿇(h.gi.퀦쿨())+h.gi.퀦쿄(),100);}
    else if(game.쿷()==5)
    {쿇(game.awx.쿇(h.gi.퀦퀫())+h.gi.퀦쿄(),100);}
    else if(game.쿷()==6)
    {쿇(game.awx.쿇(h.gi.퀦쿺())+game.awx.쿇(h.gi.퀦퀀())+h.gi.퀦쿄(),100);}
    else if(game.쿷()==7)
    {쿇(game.awx.쿇(h.gi.퀦쾼())+h.gi.퀦쿄(),100);}}
   else{쿇(game.awx.쿇(h.gi.퀦쾽())+h.gi.퀦쿄(),100);}bmv++;UnityEngine.Handheld.StartActivityIndicator();}
 else if(bmv==5)
 {퀞.퀛();game.퀈();UnityEngine.Handheld.StartActivityIndicator();bmv++;}
 else if(bmv==6)
 {if(game.쾹()!=4)
    {
      // Stage 6 follows 퀈 in stage 5. It uses different base texts for several 쿷() values but
      // keeps the same branching.
      if(game.쿷()==1)
      {쿇(game.awx.쿇(h.gi.퀦쾾()),100);}
    else if(game.쿷()==2)
    {if(game.axf)
      {쿇(game.awx.쿇(h.gi.퀦퀬())+game.쾺(game.axj)/2u+game.awx.쿇(h.gi.퀦퀇())+game.awx.쿇(h.gi.퀦쿮())+game.쾻()+game.awx.쿇(h.gi.퀦퀌()),150);}
     else{쿇(game.awx.쿇(h.gi.퀦쿮())+game.쾻()+game.awx.쿇(h.gi.퀦퀌()),100);}}
    else if(game.쿷()==3)
    {switch(game.퀏())
      {
      case 1:쿇(game.awx.쿇(h.gi.퀦퀭()),100);break;
      case 2:쿇(game.awx.쿇(h.gi.퀦쿭()),100);break;
      case 3:쿇(game.awx.쿇(h.gi.퀦쿱()),100);break;
      }}
    else if(game.쿷()==4)
    {쿇(game.awx.쿇(h.gi.퀦퀨()),100);}
    else if(game.쿷()==5)
    {쿇(game.awx.쿇(h.gi.퀦퀫())+h.gi.퀠쿇(),100);}
    else if(game.쿷()==6)
    {쿇(game.awx.쿇(h.gi.퀦쿺())+game.awx.쿇(h.gi.퀠퀉()),100);}
    else if(game.쿷()==7)
    {쿇(game.awx.쿇(h.gi.퀦쾼())+h.gi.퀠쿇(),100);}}
   else{쿇(game.awx.쿇(h.gi.퀦쾽())+h.gi.퀠쿇(),100);}bmv++;UnityEngine.Handheld.StartActivityIndicator();}
 else if(bmv==7)
 {퀞.퀛();
 bmv++;UnityEngine.Handheld.StartActivityIndicator();}
 else if(bmv==8)
 {
 // The level named by 쾷() is added to the current scene rather than replacing it.
 UnityEngine.Handheld.StartActivityIndicator();
 UnityEngine.Application.LoadLevelAdditive(game.쾷());
UnityEngine.Handheld.StartActivityIndicator();bmv++;}
 else if(bmv==9)
 {UnityEngine.Handheld.StartActivityIndicator();
if(game.쾹()!=4)
    {
      if(game.쿷()==1)
      {쿇(game.awx.쿇(h.gi.퀦쿵())+h.gi.퀠퀄(),100);}
    else if(game.쿷()==2)
    {if(game.axf)
      {쿇(game.awx.쿇(h.gi.퀦퀬())+game.쾺(game.axj)/2u+game.awx.쿇(h.gi.퀦퀇())+game.awx.쿇(h.gi.퀦쿮())+game.쾻()+game.awx.쿇(h.gi.퀦쿶())+h.gi.퀠퀄(),150);}
     else{쿇(game.awx.쿇(h.gi.퀦쿮())+game.쾻()+game.awx.쿇(h.gi.퀦쿶())+h.gi.퀠퀄(),100);}}
    else if(game.쿷()==3)
    {switch(game.퀏())
      {
      case 1:쿇(game.awx.쿇(h.gi.퀦쿢())+h.gi.퀠퀄(),100);break;
      case 2:쿇(game.awx.쿇(h.gi.퀦쿅())+h.gi.퀠퀄(),100);break;
      case 3:쿇(game.awx.쿇(h.gi.퀦퀙())+h.gi.퀠퀄(),100);break;
      }}
    else if(game.쿷()==4)
    {쿇(game.awx.쿇(h.gi.퀦쿨())+h.gi.퀠퀄(),100);}
    else if(game.쿷()==5)
    {쿇(game.awx.쿇(h.gi.퀦퀫())+h.gi.퀠퀄(),100);}
    else if(game.쿷()==6)
    {쿇(game.awx.쿇(h.gi.퀦쿺())+game.awx.쿇(h.gi.퀦퀀())+h.gi.퀠퀄(),100);}
    else if(game.쿷()==7)
    {쿇(game.awx.쿇(h.gi.퀦쾼())+h.gi.퀠퀄(),100);}}
   else{쿇(game.awx.쿇(h.gi.퀦쾽())+h.gi.퀠퀄(),100);}
 
퀞.퀛();bmv++;UnityEngine.Handheld.StartActivityIndicator();
// systemMemorySize is in megabytes, so the extra level loads only on devices reporting more than
// 256 MB, and only when bbn is positive.
if(game.bbn>0&&UnityEngine.SystemInfo.systemMemorySize>256)
    {
       // Any exception from the extra load is swallowed, so the sequence continues.
       try{
           UnityEngine.Application.LoadLevelAdditive(game.쾷()+h.gi.퀠쾺());UnityEngine.Handheld.StartActivityIndicator();
       }catch{}
    }
 // This replaces the text set earlier in the same frame, and OnGUI runs after Update, so only this
 // message is drawn for stage 9.
 if(game.쾹()!=4)
    {
      if(game.쿷()==1)
      {쿇(game.awx.쿇(h.gi.퀦쿵())+h.gi.퀠퀦(),100);}
    else if(game.쿷()==2)
    {if(game.axf)
      {쿇(game.awx.쿇(h.gi.퀦퀬())+game.쾺(game.axj)/2u+game.awx.쿇(h.gi.퀦퀇())+game.awx.쿇(h.gi.퀦쿮())+game.쾻()+game.awx.쿇(h.gi.퀦쿶())+h.gi.퀠퀦(),150);}
     else{쿇(game.awx.쿇(h.gi.퀦쿮())+game.쾻()+game.awx.쿇(h.gi.퀦쿶())+h.gi.퀠퀦(),100);}}
    else if(game.쿷()==3)
    {switch(game.퀏())
      {
      case 1:쿇(game.awx.쿇(h.gi.퀦쿢())+h.gi.퀠퀦(),100);break;
      case 2:쿇(game.awx.쿇(h.gi.퀦쿅())+h.gi.퀠퀦(),100);break;
      case 3:쿇(game.awx.쿇(h.gi.퀦퀙())+h.gi.퀠퀦(),100);break;
      }}
    else if(game.쿷()==4)
    {쿇(game.awx.쿇(h.gi.퀦쿨())+h.gi.퀠퀦(),100);}
    else if(game.쿷()==5)
    {쿇(game.awx.쿇(h.gi.퀦퀫())+h.gi.퀠퀦(),100);}
    else if(game.쿷()==6)
    {쿇(game.awx.쿇(h.gi.퀦쿺())+game.awx.쿇(h.gi.퀦퀀())+h.gi.퀠퀦(),100);}
    else if(game.쿷()==7)
    {쿇(game.awx.쿇(h.gi.퀦쾼())+h.gi.퀠퀦(),100);}}
   else{쿇(game.awx.쿇(h.gi.퀦쾽())+h.gi.퀠퀦(),100);}}
 
 
 else if(bmv==10)
 {UnityEngine.Handheld.StartActivityIndicator();if(game.쾹()!=4)
    {
      if(game.쿷()==1)
      {쿇(game.awx.쿇(h.gi.퀦쿵())+h.gi.퀠퀠(),100);}
    else if(game.쿷()==2)
    {if(game.axf)
      {쿇(game.awx.쿇(h.gi.퀦퀬())+game.쾺(game.axj)/2u+game.awx.쿇(h.gi.퀦퀇())+game.awx.쿇(h.gi.퀦쿮())+game.쾻()+game.awx.쿇(h.gi.퀦쿶())+h.gi.퀠퀠(),150);}
     else{쿇(game.awx.쿇(h.gi.퀦쿮())+game.쾻()+game.awx.쿇(h.gi.퀦쿶())+h.gi.퀠퀠(),100);}}
    else if(game.쿷()==3)
    {switch(game.퀏())
      {
      case 1:쿇(game.awx.쿇(h.gi.퀦쿢())+h.gi.퀠퀠(),100);break;
      case 2:쿇(game.awx.쿇(h.gi.퀦쿅())+h.gi.퀠퀠(),100);break;
      case 3:쿇(game.awx.쿇(h.gi.퀦퀙())+h.gi.퀠퀠(),100);break;
      }}
    else if(game.쿷()==4)
    {쿇(game.awx.쿇(h.gi.퀦쿨())+h.gi.퀠퀠(),100);}
    else if(game.쿷()==5)
    {쿇(game.awx.쿇(h.gi.퀦퀫())+h.gi.퀠퀠(),100);}
    else if(game.쿷()==6)
    {쿇(game.awx.쿇(h.gi.퀦쿺())+game.awx.쿇(h.gi.퀦퀀())+h.gi.퀠퀠(),100);}
    else if(game.쿷()==7)
    {쿇(game.awx.쿇(h.gi.퀦쾼())+h.gi.퀠퀠(),100);}}
   else{쿇(game.awx.쿇(h.gi.퀦쾽())+h.gi.퀠퀠(),100);}
 
 // The final stage stops the indicator, calls 퀉(true), strips the audio and config components, and
 // schedules a method by name 5 seconds later.
 UnityEngine.Handheld.StopActivityIndicator();
   game.퀉(true);
    Destroy(this.gameObject.GetComponent<UnityEngine.AudioSource>());
    Destroy(this.gameObject.GetComponent<global::config>());
      Invoke(h.gi.쿝(),5);bmv=11;
  }}void t(){
  // Destroys the whole object, which DontDestroyOnLoad had kept across level loads.
  Destroy(this.gameObject);}
int ScreenY(float y)
{return (int)(game.bak-(y-(int)(y*game.bao/2f))*TextScale);}
void OnGUI()
{if(visible){useGUILayout=true;UnityEngine.GUI.skin=bna;
// Every GUI call after this in OnGUI is scaled by scale around pivot, which is (0, bak).
UnityEngine.GUIUtility.ScaleAroundPivot(scale,pivot);
UnityEngine.GUI.color=UnityEngine.Color.black;
// The black copy is drawn first, 2.8 units to the right and slightly lower, as a shadow. With the
// numbers above, y=100 gives 510 and y=101 gives 507. The style name is looked up in skin bna.
UnityEngine.GUI.Label(new UnityEngine.Rect(226.8f/game.퀎(),ScreenY(messageY)/game.퀎(),840/game.퀎(),588/game.퀎()),message,h.gi.퀄쿩());
UnityEngine.GUI.color=UnityEngine.Color.white;
UnityEngine.GUI.Label(new UnityEngine.Rect(224/game.퀎(),ScreenY(messageY+1)/game.퀎(),840/game.퀎(),588/game.퀎()),message,h.gi.퀄쿩());}}
public void 쿇(){visible=false;}
/// <summary>
/// b sets the vertical position passed to ScreenY. Stage texts use 100, or 150 for the longer axf
/// text.
/// </summary>
public void 쿇(string a,int b=100)
{message=a;visible=true;messageY=b;}}}
