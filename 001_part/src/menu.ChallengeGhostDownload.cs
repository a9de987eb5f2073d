/*
 * The second step of the bb coroutine. Once the WWW it yielded finishes without error, the raw
 * bytes are saved to a file under the persistent data path, passed through 쿇.퀃.퀉, and two numbers
 * are read from the result starting at offset 18. The menu and its bwl are then kept across scene
 * loads, and bwl is set up from those numbers and from the byw, byx and byy that ba stored.
 */
using UnityEngine;
using UnityEngine.UI;
using LitJson;
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;

public partial class menu:MonoBehaviour{
	private sealed partial class bb:IEnumerator,IDisposable,IEnumerator<object>{
		public bool MoveNext(){
			uint state=(uint)cdk;
			cdk=-1;
			switch(state){
				case 0:
					cdl=cdc;
					cdk=1;
					return true;
				case 1:
					if(string.IsNullOrEmpty(cdc.error)){
						cdd=Application.persistentDataPath+h.gi.퀉쿲();
						cde=new FileStream(cdd,FileMode.Create);
						cde.Write(cdc.bytes,0,cdc.bytes.Length);
						cde.Close();
						cdf=global::쿇.퀃.퀉(cdc.bytes);
						cdg=cdf[5];
						cdh=18;
						cdi=0ul;
						cdj=0ul;
						// cdf[0] from 4 to 6 reads cdi with 퀉 and moves on 4 bytes; 7 or more
						// reads it with 쿇 and moves on 8. Above 14, cdj follows at offset 26.
						if(cdf[0]>3){
							if(cdf[0]<7){
								cdi=cdn.퀉(cdf,cdh);
								cdh=cdh+4;
							} else{
								cdi=cdn.쿇(cdf,cdh);
								cdh=cdh+8;
							}
						}
						if(cdf[0]>14){
							cdj=cdn.쿇(cdf,cdh);
						}
						if(cdj==cdi){
							cdj=20527004ul;
						}
						cdn.bym=true;
						cdn.bwl.bih=false;
						cdn.bwl.쾺(false);
						cdn.bwl.쿽((byte)2);
						cdn.bwl.퀟(2);
						UnityEngine.Object.DontDestroyOnLoad(cdn.bwl);
						UnityEngine.Object.DontDestroyOnLoad(cdn);
						cdn.퀍();
						cdn.bwl.쿎((byte)1);
						cdn.bwl.퀖(cdn.byy);
						cdn.bwl.axe=true;
						cdn.bwl.axf=true;
						cdn.bwl.axg=cdn.byw;
						cdn.bwl.axj=cdi;
						cdn.bwl.axh=cdj;
						cdn.bwl.퀄(cdn.byx);
						cdn.bwl.퀉(false);
					}
					cdk=-1;
					break;
			}
			return false;
		}
		
		[System.Diagnostics.DebuggerHiddenAttribute()]
		public void Dispose(){
			cdk=-1;
		}
		
		[System.Diagnostics.DebuggerHiddenAttribute()]
		public void Reset(){
			throw new NotSupportedException();
		}
	}
	private sealed class bc{
		internal byte cdo;
		internal menu cdp;
		public bc(){
		}
		internal void 쿇(){
			cdp.퀉(cdo);
		}
		
		internal void 퀉(){
			cdp.퀳();
		}
	}
}
