/*
 * Renders target into the bottom-left corner of the main camera's view and saves it as a PNG under
 * Application.dataPath. The coroutine starts only when target is set. Unless keepCamera is set, it
 * frames the renderer bounds orthographically. It then waits ten frame ends, reads the pixels
 * back, makes background-coloured pixels transparent, passes the result to 퀰.퀉 with the output
 * size, and writes the file.
 */
using UnityEngine;
using System.Collections;
using System.IO;

namespace 퀉
{
	public class 쿂 : MonoBehaviour {
	public GameObject target;
		public bool keepCamera;
		public int captureWidth = 128;
		public int captureHeight = 128;
		public int outputWidth = 128;
		public int outputHeight = 128;
		
		void Start () {
		
		if(target)
				StartCoroutine(CaptureIt());
		}
			
		IEnumerator CaptureIt()
		{
		
			Camera cam = Camera.main;
			
			cam.orthographic = true;
			
			// Viewport rects are fractions of the screen, so 128 pixels on a 1280-pixel-wide
			// screen gives 0.1.
			float viewWidth = ((float)captureWidth);
			viewWidth /= (float)Screen.width;
			float viewHeight = ((float)captureHeight);
			viewHeight /= (float)Screen.height;
			
			cam.rect = new Rect(0,0,viewWidth,viewHeight);
			
			Bounds bounds = target.GetComponent<Renderer>().bounds;
			if(!keepCamera)
			{
			cam.transform.position = new Vector3(bounds.center.x, bounds.center.y, bounds.min.z - 1f);
			 
			cam.nearClipPlane = 0.5f;
			
			cam.farClipPlane = -cam.transform.position.z + 10 + bounds.max.z;
    	    
			// Uses half the larger extent, plus 1%, so the whole object fits.
			cam.orthographicSize = 1.01f * Mathf.Max((bounds.max.y - bounds.min.y)/2,(bounds.max.x - bounds.min.x)/2);
    	    }
			
			for(int i = 0; i< 10; i++)
				yield return new WaitForEndOfFrame();	
			

			Texture2D captured = new Texture2D(captureWidth,captureHeight,TextureFormat.RGB24 , false);
			
			Texture2D result = new Texture2D(captureWidth,captureHeight,TextureFormat.ARGB32 , false);
			
			captured.ReadPixels(new Rect(0,0,captureWidth,captureHeight),0, 0);
			
			captured.Apply();
			
			Color background = cam.backgroundColor;
			Color transparent = background;
			
			transparent.a = 0f;
			
			for (int y = 0; y < captureHeight; y++)
			{
				for (int x = 0; x < captureWidth; x++)
				{
				Color pixel = captured.GetPixel (x, y);
				
				// The test uses exact equality, so only pixels that match the background exactly
				// become transparent, while blended edges keep their colour.
				if(pixel.r == background.r && pixel.g == background.g && pixel.b == background.b)
		
				result.SetPixel (x, y, transparent);
				
				else
				result.SetPixel (x, y, pixel);
				}
			}
			
			result.Apply();
			
			퀰.퀉(result, outputWidth, outputHeight);
			
			yield return 0;
			
			byte[] png = result.EncodeToPNG();
			
			Destroy (result);
			
			Destroy (captured);
			
			File.WriteAllBytes(Application.dataPath + h.gi.퀈퀢(), png);
			
		}
	}
}
