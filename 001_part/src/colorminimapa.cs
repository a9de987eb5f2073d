/*
 * Tints the shared material by comparing the player's abq with the track's mi value for the next
 * checkpoint. The tint is green when they are equal or when mi is zero, shifts toward red when abq
 * is larger and toward blue when it is smaller, and eases 5% per frame at half alpha.
 */
using UnityEngine;


public class colorminimapa : MonoBehaviour {
	
	쿇.쿿 track;
	쿇.퀡 player;
	int checkpoint;
	int lastCheckpoint;
	Color currentColor= Color.grey;
	Color targetColor=Color.green;
	void Start () {
		track =  GameObject.Find(h.gi.퀌()).GetComponent<쿇.쿿>();
		Invoke(h.gi.쿠(),.1f);
	}
	void i()
	{
		if(player == null) {
			player = (쿇.퀡)쿇.퀞.쿝().퀱();
			if(player == null) Invoke(h.gi.쿠(),.1f);
			else 
			{
				this.lastCheckpoint = this.track.mi.Length-1;
			}
		}
	}
	void Update () {
		if(player==null) return;
		// When 퀊() returns 0, this component removes itself.
		if(쿇.퀞.쿝().퀊()==0) Destroy(this);
		if(player.ajd != checkpoint)
		{
			checkpoint = player.ajd;
			// The last checkpoint is skipped because checkpoint+1 would run past the end of mi.
			if(checkpoint < this.lastCheckpoint)
			{
				if(this.track.mi[checkpoint+1]==0) targetColor = Color.green;
				else  if(player.abq>this.track.mi[checkpoint+1])
				{
					// For example, mi=40 and abq=50 give (1-0.8)*2=0.4 toward red, and the colour
					// is fully red once abq reaches double mi.
					targetColor = Color.Lerp(Color.green, Color.red , (1 - this.track.mi[checkpoint+1] / player.abq) *2);
				}
				else if(player.abq<this.track.mi[checkpoint+1])targetColor = Color.Lerp(Color.green, Color.blue , 1 - player.abq/this.track.mi[checkpoint+1]);
				else targetColor = Color.green;			
			}
		}
		if(targetColor !=currentColor){
			currentColor = Color.Lerp(currentColor, targetColor,0.05f);
			currentColor.a = 0.5f;
			renderer.sharedMaterial.color = currentColor;
		}
	}
}
