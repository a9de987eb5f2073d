// Screen fader: covers the screen with a colour whose cover grows (or, with clear set, shrinks) over
// duration seconds of real time after delay, then calls done once and goes away.
using System;
using UnityEngine;

namespace 쿇
{
	public class CameraFade : MonoBehaviour
	{
		Color color;
		bool clear;
		float duration;
		float startTime;
		Action done;
		Texture2D cover;

		public static void StartAlphaFade(Color color, bool clear, float duration, float delay, Action done)
		{
			CameraFade fader = new GameObject(typeof(CameraFade).Name).AddComponent<CameraFade>();
			fader.color = color;
			fader.clear = clear;
			fader.duration = duration;
			fader.startTime = Time.realtimeSinceStartup + delay;
			fader.done = done;
			fader.cover = new Texture2D(1, 1);
		}

		float Progress()
		{
			return duration > 0f ? Mathf.Clamp01((Time.realtimeSinceStartup - startTime) / duration) : 1f;
		}

		void Update()
		{
			if (Time.realtimeSinceStartup >= startTime && Progress() >= 1f)
			{
				Action callback = done;
				done = null;
				Destroy(gameObject);
				if (callback != null)
				{
					callback();
				}
			}
		}

		void OnGUI()
		{
			GUI.depth = -1000;
			float alpha = Time.realtimeSinceStartup < startTime ? 0f : Progress();
			GUI.color = new Color(color.r, color.g, color.b, clear ? 1f - alpha : alpha);
			GUI.DrawTexture(new Rect(0f, 0f, Screen.width, Screen.height), cover);
		}
	}
}
