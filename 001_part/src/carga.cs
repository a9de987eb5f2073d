/*
 * Frees unused assets and memory, keeps 쿇 alive, then loads the next level.
 */
using UnityEngine;
using System;

public class carga : MonoBehaviour {
		public GameObject 쿇;
		
		void Start () {
			Resources.UnloadUnusedAssets();
			GC.Collect();
			GameObject.DontDestroyOnLoad(this.쿇);
			Application.LoadLevel(h.gi.퀦퀢());
		}
	
}
