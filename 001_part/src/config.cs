/*
 * Sets up the scene's look and the local player once a player object can be found. Start picks a
 * skybox and schedules a delayed call by method name; i() then polls every 2 seconds until
 * 쿇.퀞.쿝().퀱() yields a player. With a player found, it prunes numbered tag groups down to the
 * count in bbn. It then runs one of five tier branches that swap materials loaded from Resources
 * paths, set player fields, show or hide the submarine and set the camera's far clip plane. It
 * ends by copying shared materials and passing an id to localPlayer.쿇; the Knoxville flag skips
 * most scene-wide changes.
 */
using UnityEngine;

/// <summary>
/// Has no per-frame logic, so everything it changes is applied during Start and during a run of i()
/// that finds a player.
/// </summary>
public class config : MonoBehaviour 
{
	/// <summary>
	/// Any inspector value is replaced in i() by a GameObject.Find lookup. That lookup only finds
	/// active objects, so a submarine that starts inactive ends up null and every later activation
	/// call is skipped.
	/// </summary>
	public GameObject submarine;
	
	/// <summary>
	/// Filled on each call to i() by an explicit cast of 쿇.퀞.쿝().퀱(), so a non-null object of an
	/// incompatible type throws instead of reaching the null check. Every branch after that check
	/// dereferences it and its aca, acf, acc, acg and agu members.
	/// </summary>
	private 쿇.퀡 localPlayer;
	
	/// <summary>
	/// When true, i() skips the skybox choice, the Android shadow tweaks, the tag pruning, the
	/// scene-object material swaps and the zy update. The player materials, abk, submarine state,
	/// far clip plane and the final 쿇 call still run.
	/// </summary>
	public bool Knoxville;
	
	/// <summary>
	/// Start uses big_sky when mapId holds 35 or 33 and default_sky for any other value, such as
	/// 34; neither is applied when Knoxville is true.
	/// </summary>
	public Material default_sky;
	public Material big_sky;
	
	/// <summary>
	/// Resources paths chosen by tier: the big_ pair for a bbn of 4 or more, the ships_ pair for
	/// exactly 3, and ground_material with carrier_deck_material for every lower value. If the
	/// tier's ground path is empty, both the ground and deck swaps are skipped, even when the deck
	/// path is set.
	/// </summary>
	public string big_ground_material;
	public string big_carrier_deck_material;
	public string ships_ground_material;
	public string ships_carrier_deck_material;
	public string ground_material;
	public string carrier_deck_material;

	/// <summary>
	/// Each initializer fetches a Resources path string from h.gi when the component is
	/// constructed. These fields are public and serialized, so a value saved with the scene or
	/// prefab replaces the initializer result when the component loads.
	/// </summary>
	public string native_default_material = h.gi.퀄쾽();
	public string native_carrier_main_material = h.gi.퀄쿄();
	public string native_carrier_outside_material = h.gi.퀄쾾();
	public string native_plane_cabine_material = h.gi.퀄퀌();
	public string native_plane_bottom_material = h.gi.퀄퀭();
	public string native_lighting_material = h.gi.퀄쿭();
	public string native_sub_lighting_material = h.gi.퀄쿱();
	public string native_planes_material = h.gi.퀄퀨();
	public string ships_sub_lighting_material = h.gi.쾺쿇();
	public string old_lighting_material = h.gi.쾺퀉();
	public string big_cabine_material = h.gi.쾺퀄();
	public string cabine_material = h.gi.쾺쾺();
	public string big_cabine_glass_material = h.gi.쾺퀦();
	public string cabine_glass_material = h.gi.쾺퀠();
	/// <summary>
	/// The four numbered tint paths feed the four-object tint block: the big_ variants for a bbn of
	/// 4 or more and the plain ones for every other tier.
	/// </summary>
	public string tint_material_1 = h.gi.쾺퀳();
	public string big_tint_material_1 = h.gi.쾺퀖();
	public string tint_material_2 = h.gi.쾺퀑();
	public string big_tint_material_2 = h.gi.쾺쿌();
	public string tint_material_3 = h.gi.쾺퀘();
	public string big_tint_material_3 = h.gi.쾺쿿();
	public string tint_material_4 = h.gi.쾺쿝();
	public string big_tint_material_4 = h.gi.쾺쿍();
	
	
	/// <summary>
	/// Applies the skybox at once, then defers the rest by 0.1 s with Invoke. Invoke looks up a
	/// method on this component by the name returned from h.gi.쿠().
	/// </summary>
	void Start () 
	{
		if(!Knoxville)
		{
			int mapId = 쿇.퀞.쿝().퀩();
			if(mapId == 35 || mapId == 33)
			{
				RenderSettings.skybox = big_sky;
			}
			else
			{
				RenderSettings.skybox = default_sky;
			}
		}
		
		Invoke(h.gi.쿠(), 0.1f);
	}


	/// <summary>
	/// While no player is found, this method only reschedules. Once a player is found it works in a
	/// fixed order: tag pruning, then one tier branch chosen by bbn, then copying materials onto
	/// acg and acc, then the zy update and the final 쿇 call.
	/// </summary>
	public void i()
	{	
		localPlayer = (쿇.퀡)쿇.퀞.쿝().퀱();
		
		if(localPlayer == null)
		{
			// Polls again in 2 s under the same method name Start schedules; nothing else in i()
			// runs on this pass.
			Invoke(h.gi.쿠(), 2);
		}
		else
		{
			if(!Knoxville)
			{
				GameObject[] jsbObjects;
				// On Android only, objects with the first tag lose all shadows. Objects with the
				// second tag stop casting shadows but keep receiving them.
				if(Application.platform == RuntimePlatform.Android)
				{
					jsbObjects = GameObject.FindGameObjectsWithTag(h.gi.쿔());
					if(jsbObjects != null)
					{
						foreach(GameObject jsbObject in jsbObjects)
						{
							jsbObject.renderer.castShadows = false;
							jsbObject.renderer.receiveShadows = false;
						}
					}
					
					jsbObjects = GameObject.FindGameObjectsWithTag(h.gi.쾺쿟());
					if(jsbObjects != null)
					{
						foreach(GameObject jsbObject in jsbObjects)
						{
							jsbObject.renderer.castShadows = false;
							jsbObject.renderer.receiveShadows = true;
						}
					}
				}
				
				// Keeps tag groups 1 through bbn. Each tag is the prefix from h.gi.쾺퀈() with the
				// number appended, so with bbn 3 the loop visits prefix+1, prefix+2 and prefix+3.
				for(int i = 1; i <= 쿇.퀞.쿝().bbn; i++)
				{
					GameObject[] carrierObjects = GameObject.FindGameObjectsWithTag(h.gi.쾺퀈() + i);
					
					foreach(GameObject carrierObject in carrierObjects)
					{
						// Only objects with their own renderer are touched. For those, the
						// renderer is switched on and their direct children are thinned.
						if(carrierObject.renderer != null)
						{
							carrierObject.renderer.enabled = true;
							
							// Walks children from the last index down, because DestroyImmediate
							// removes a child at once and shifts the indices after it; counting
							// upward would skip the child that moves into the freed slot. Children
							// with children of their own are kept with their renderer hidden,
							// while leaf children are destroyed.
							for(int c = carrierObject.transform.childCount - 1; c >= 0; c--)
							{
								Transform carrierChild = carrierObject.transform.GetChild(c);
								if(carrierChild.childCount > 0)
									carrierChild.renderer.enabled = false;
								else
									DestroyImmediate(carrierChild.gameObject);
							}
						}
					}
				}
				
				// Removes the remaining tag groups up to 5. With bbn 3 it visits suffixes 4 and 5;
				// with bbn 5 or more the loop body never runs.
				for(int i = 쿇.퀞.쿝().bbn + 1; i <= 5; i++)
				{
					GameObject[] carrierObjects = GameObject.FindGameObjectsWithTag(h.gi.쾺퀈() + i);
					
					foreach(GameObject carrierObject in carrierObjects)
					{
						if(carrierObject != null)
						{
							// Before a parent with children is destroyed, children named h.gi.쾺쿆()
							// are moved up to the parent's own parent so DestroyImmediate does not
							// take them with it.
							if(carrierObject.transform.childCount > 0)
							{
								foreach(Transform carrierChild in carrierObject.transform)
								{
									if((carrierChild.name == h.gi.쾺쿆()))
									{
										carrierChild.transform.parent = carrierObject.transform.parent;	
									}
								}
								
								// When the object has a renderer, its first remaining child is
								// also lifted out to the grandparent; every other child is
								// destroyed along with the object.
								if(carrierObject.renderer != null)
								{
									carrierObject.transform.GetChild(0).parent = carrierObject.transform.parent;
								}

								
								DestroyImmediate(carrierObject);
							}
							else
							{
								DestroyImmediate(carrierObject);
							}
						}
					}
				}
				
				// Called only after both pruning loops, so it runs against the pruned hierarchy.
				쿇.퀞.퀛();
			}
			
			// Looked up after the pruning, so the search runs against the final hierarchy and
			// misses any object destroyed above.
			submarine = GameObject.Find(h.gi.쾺퀮());
			
			// Tier chain: bbn of 4 or more, 3, 2 and 1 each get their own material set, and any
			// other value, such as 0 or a negative number, falls to the last branch. The far clip
			// distance shrinks with the tier (700, 500, 400, 400 and then 350), except that a 퀩()
			// of 32 or more lifts the first four to 1250.
			if(쿇.퀞.쿝().bbn >= 4)
			{
				if(localPlayer != null)
				{
					// abk is set to 1, 3, 7 and 9 for tiers 4+, 3, 2 and 1, and to 10 in the
					// fallback.
					localPlayer.abk = 1;
				}
				
				if(submarine != null)
				{
					// The submarine is shown for a bbn of 2 and above and hidden for 1 and the
					// fallback. Each branch checks for null because the Find above can fail.
					submarine.active = true;
				}
				
				if(!Knoxville)
				{
					// The four tint objects share one try block. If any lookup or load throws, the
					// assignments after it in the block are skipped and the exception is
					// swallowed, so the rest of i() still runs. Each object takes only the shader
					// and color of its tint material, not its other properties.
					try
					{
						GameObject.Find(h.gi.쾺쾷()).GetComponent<Renderer>().sharedMaterial.shader = Resources.Load<Material>(big_tint_material_1).shader;
						GameObject.Find(h.gi.쾺쾷()).GetComponent<Renderer>().sharedMaterial.color = Resources.Load<Material>(big_tint_material_1).color;
						GameObject.Find(h.gi.쾺퀪()).GetComponent<Renderer>().sharedMaterial.shader = Resources.Load<Material>(big_tint_material_2).shader;
						GameObject.Find(h.gi.쾺퀪()).GetComponent<Renderer>().sharedMaterial.color = Resources.Load<Material>(big_tint_material_2).color;
						GameObject.Find(h.gi.쾺퀩()).GetComponent<Renderer>().sharedMaterial.shader = Resources.Load<Material>(big_tint_material_3).shader;
						GameObject.Find(h.gi.쾺퀩()).GetComponent<Renderer>().sharedMaterial.color = Resources.Load<Material>(big_tint_material_3).color;
						GameObject.Find(h.gi.쾺퀔()).GetComponent<Renderer>().sharedMaterial.shader = Resources.Load<Material>(big_tint_material_4).shader;
						GameObject.Find(h.gi.쾺퀔()).GetComponent<Renderer>().sharedMaterial.color = Resources.Load<Material>(big_tint_material_4).color;
					}
					catch{}
					
					// Writing to sharedMaterial changes the material asset itself, so every
					// renderer using it changes too. The shader is set before
					// CopyPropertiesFromMaterial so the copied values match the source's shader.
					// Only the material applied here varies by tier: carrier main for 4+, carrier
					// outside for 3 and plane cabine for the rest.
					GameObject.Find(h.gi.퀖()).GetComponent<Renderer>().sharedMaterial.shader = Resources.Load<Material>(native_carrier_main_material).shader;
					GameObject.Find(h.gi.퀖()).GetComponent<Renderer>().sharedMaterial.CopyPropertiesFromMaterial(Resources.Load<Material>(native_carrier_main_material));
					
					if(big_ground_material != string.Empty)
					{
						GameObject.Find(h.gi.퀑()).GetComponent<Renderer>().sharedMaterial.shader = Resources.Load<Material>(big_ground_material).shader;
						GameObject.Find(h.gi.퀑()).GetComponent<Renderer>().sharedMaterial.CopyPropertiesFromMaterial(Resources.Load<Material>(big_ground_material));
						GameObject.Find(h.gi.쿌()).GetComponent<Renderer>().sharedMaterial.shader = Resources.Load<Material>(big_carrier_deck_material).shader;
						GameObject.Find(h.gi.쿌()).GetComponent<Renderer>().sharedMaterial.CopyPropertiesFromMaterial(Resources.Load<Material>(big_carrier_deck_material));
					}
					
					// Plane, cabine and lighting objects are only reworked when 퀩() is neither 1
					// nor 10 and is below 32. For example, 5 passes, while 10, 32 and 40 do not.
					if(쿇.퀞.쿝().퀩() != 1 && 쿇.퀞.쿝().퀩() != 10 && 쿇.퀞.쿝().퀩() < 32) 
					{
						GameObject.Find(h.gi.쾺퀍()).GetComponent<Renderer>().sharedMaterial.shader = Resources.Load<Material>(native_plane_bottom_material).shader;
						GameObject.Find(h.gi.쾺퀍()).GetComponent<Renderer>().sharedMaterial.CopyPropertiesFromMaterial(Resources.Load<Material>(native_plane_bottom_material));
						
						// When 쿫() is 2 on Android, shadows are turned off on this object and the
						// global quality settings are lowered. Both paths end with
						// native_sub_lighting_material on layer 11.
						if(쿇.퀞.쿝().쿫() != 2)
						{
							GameObject.Find(h.gi.쾺쿀()).GetComponent<Renderer>().sharedMaterial = Resources.Load<Material>(native_sub_lighting_material);
							GameObject.Find(h.gi.쾺쿀()).layer = 11;
						}
						else
						{
							if(Application.platform == RuntimePlatform.Android)
							{
								GameObject.Find(h.gi.쾺쿀()).renderer.receiveShadows = false;
								GameObject.Find(h.gi.쾺쿀()).renderer.castShadows = false;
								// QualitySettings are global, so this 50-unit shadow distance,
								// StableFit projection and single pixel light apply to the whole
								// game until something else sets them.
								QualitySettings.shadowProjection = ShadowProjection.StableFit;
								QualitySettings.shadowDistance = 50;
								QualitySettings.pixelLightCount = 1;
							}
							
							GameObject.Find(h.gi.쾺쿀()).GetComponent<Renderer>().sharedMaterial = Resources.Load<Material>(native_sub_lighting_material);
							GameObject.Find(h.gi.쾺쿀()).layer = 11;
						}
					}
				}
				
				// Runs whether or not Knoxville is set. The body's shared material takes the
				// shader and properties of the material at h.gi.쾺퀧(), and aca and acf are then
				// pointed at that same material object, so all three share one instance.
				localPlayer.GetComponent<Renderer>().sharedMaterial.shader = Resources.Load<Material>(h.gi.쾺퀧()).shader;
				localPlayer.GetComponent<Renderer>().sharedMaterial.CopyPropertiesFromMaterial(Resources.Load<Material>(h.gi.쾺퀧()));
				localPlayer.aca.GetComponent<Renderer>().sharedMaterial = localPlayer.GetComponent<Renderer>().sharedMaterial;	
				localPlayer.acf.GetComponent<Renderer>().sharedMaterial = localPlayer.GetComponent<Renderer>().sharedMaterial;
				
				localPlayer.agu.GetComponent<SkinnedMeshRenderer>().sharedMaterial.shader = Resources.Load<Material>(h.gi.쾺퀋()).shader;
				localPlayer.agu.GetComponent<SkinnedMeshRenderer>().sharedMaterial.CopyPropertiesFromMaterial(Resources.Load<Material>(h.gi.쾺퀋()));
				if(!Knoxville)
				{
					if(쿇.퀞.쿝().퀩() != 1 && 쿇.퀞.쿝().퀩() != 10 && 쿇.퀞.쿝().퀩() < 32) 
					{				
						GameObject.Find(h.gi.쾺쾻()).GetComponent<Renderer>().sharedMaterial.shader = Resources.Load<Material>(big_cabine_material).shader;
						GameObject.Find(h.gi.쾺쾻()).GetComponent<Renderer>().sharedMaterial.CopyPropertiesFromMaterial(Resources.Load<Material>(big_cabine_material));		
						GameObject.Find(h.gi.쾺쿼()).GetComponent<Renderer>().sharedMaterial.shader = Resources.Load<Material>(big_cabine_glass_material).shader;
						GameObject.Find(h.gi.쾺쿼()).GetComponent<Renderer>().sharedMaterial.CopyPropertiesFromMaterial(Resources.Load<Material>(big_cabine_glass_material));	
					}
				}
				
				if(쿇.퀞.쿝().퀩() < 32)
				{
					Camera.main.farClipPlane = 700;
				}
				else
				{
					Camera.main.farClipPlane = 1250;
				}
			}
			
			else if(쿇.퀞.쿝().bbn == 3)
			{
				localPlayer.abk = 3;
				
				if(submarine != null)
				{
					submarine.active = true;
				}
				
				// Tier 3 uses the plain tint paths, the carrier-outside material on the main
				// object and the ships_ ground and deck pair.
				if(!Knoxville)
				{
					try
					{
						GameObject.Find(h.gi.쾺쾷()).GetComponent<Renderer>().sharedMaterial.shader = Resources.Load<Material>(tint_material_1).shader;
						GameObject.Find(h.gi.쾺쾷()).GetComponent<Renderer>().sharedMaterial.color = Resources.Load<Material>(tint_material_1).color;
						GameObject.Find(h.gi.쾺퀪()).GetComponent<Renderer>().sharedMaterial.shader = Resources.Load<Material>(tint_material_2).shader;
						GameObject.Find(h.gi.쾺퀪()).GetComponent<Renderer>().sharedMaterial.color = Resources.Load<Material>(tint_material_2).color;
						GameObject.Find(h.gi.쾺퀩()).GetComponent<Renderer>().sharedMaterial.shader = Resources.Load<Material>(tint_material_3).shader;
						GameObject.Find(h.gi.쾺퀩()).GetComponent<Renderer>().sharedMaterial.color = Resources.Load<Material>(tint_material_3).color;
						GameObject.Find(h.gi.쾺퀔()).GetComponent<Renderer>().sharedMaterial.shader = Resources.Load<Material>(tint_material_4).shader;
						GameObject.Find(h.gi.쾺퀔()).GetComponent<Renderer>().sharedMaterial.color = Resources.Load<Material>(tint_material_4).color;
					}
					catch{}
					
					GameObject.Find(h.gi.퀖()).GetComponent<Renderer>().sharedMaterial.shader = Resources.Load<Material>(native_carrier_outside_material).shader;
					GameObject.Find(h.gi.퀖()).GetComponent<Renderer>().sharedMaterial.CopyPropertiesFromMaterial(Resources.Load<Material>(native_carrier_outside_material));
					
					if(ships_ground_material != string.Empty)
					{
						GameObject.Find(h.gi.퀑()).GetComponent<Renderer>().sharedMaterial.shader = Resources.Load<Material>(ships_ground_material).shader;
						GameObject.Find(h.gi.퀑()).GetComponent<Renderer>().sharedMaterial.CopyPropertiesFromMaterial(Resources.Load<Material>(ships_ground_material));
						
						GameObject.Find(h.gi.쿌()).GetComponent<Renderer>().sharedMaterial.shader = Resources.Load<Material>(ships_carrier_deck_material).shader;
						GameObject.Find(h.gi.쿌()).GetComponent<Renderer>().sharedMaterial.CopyPropertiesFromMaterial(Resources.Load<Material>(ships_carrier_deck_material));
					}
					
					if(쿇.퀞.쿝().퀩() != 1 && 쿇.퀞.쿝().퀩() != 10 && 쿇.퀞.쿝().퀩() < 32) 
					{
						// The two paths differ here. Other values of 쿫() get
						// native_planes_material on layer 12. A value of 2 gets
						// ships_sub_lighting_material on layer 11 with shadow casting off on every
						// platform, while receiving is turned off only on Android.
						if(쿇.퀞.쿝().쿫() != 2)
						{
							GameObject.Find(h.gi.쾺쿀()).GetComponent<Renderer>().sharedMaterial = Resources.Load<Material>(native_planes_material);
							GameObject.Find(h.gi.쾺쿀()).layer = 12;
						}
						else
						{
							if(Application.platform == RuntimePlatform.Android)
							{
								GameObject.Find(h.gi.쾺쿀()).renderer.receiveShadows = false;
								QualitySettings.shadowProjection = ShadowProjection.StableFit;
								QualitySettings.shadowDistance = 50;
								QualitySettings.pixelLightCount = 1;
							}
							
							GameObject.Find(h.gi.쾺쿀()).GetComponent<Renderer>().sharedMaterial = Resources.Load<Material>(ships_sub_lighting_material);
							GameObject.Find(h.gi.쾺쿀()).layer = 11;
							GameObject.Find(h.gi.쾺쿀()).renderer.castShadows = false;
						}
						
						// In this tier the plane-bottom, big cabine and glass materials are
						// applied inside the same gate as the lighting object, instead of after
						// the player setup as in the 4+ branch.
						GameObject.Find(h.gi.쾺퀍()).GetComponent<Renderer>().sharedMaterial.shader = Resources.Load<Material>(native_plane_bottom_material).shader;
						GameObject.Find(h.gi.쾺퀍()).GetComponent<Renderer>().sharedMaterial.CopyPropertiesFromMaterial(Resources.Load<Material>(native_plane_bottom_material));	

						GameObject.Find(h.gi.쾺쾻()).GetComponent<Renderer>().sharedMaterial.shader = Resources.Load<Material>(big_cabine_material).shader;
						GameObject.Find(h.gi.쾺쾻()).GetComponent<Renderer>().sharedMaterial.CopyPropertiesFromMaterial(Resources.Load<Material>(big_cabine_material));
						
						GameObject.Find(h.gi.쾺쿼()).GetComponent<Renderer>().sharedMaterial.shader = Resources.Load<Material>(big_cabine_glass_material).shader;
						GameObject.Find(h.gi.쾺쿼()).GetComponent<Renderer>().sharedMaterial.CopyPropertiesFromMaterial(Resources.Load<Material>(big_cabine_glass_material));
					}
				}
				
				localPlayer.GetComponent<Renderer>().sharedMaterial.shader = Resources.Load<Material>(h.gi.쾺퀧()).shader;
				localPlayer.GetComponent<Renderer>().sharedMaterial.CopyPropertiesFromMaterial(Resources.Load<Material>(h.gi.쾺퀧()));
				localPlayer.aca.GetComponent<Renderer>().sharedMaterial = localPlayer.GetComponent<Renderer>().sharedMaterial;
				localPlayer.acf.GetComponent<Renderer>().sharedMaterial = localPlayer.GetComponent<Renderer>().sharedMaterial;
				
				localPlayer.agu.GetComponent<SkinnedMeshRenderer>().sharedMaterial.shader = Resources.Load<Material>(h.gi.쾺퀋()).shader;
				localPlayer.agu.GetComponent<SkinnedMeshRenderer>().sharedMaterial.CopyPropertiesFromMaterial(Resources.Load<Material>(h.gi.쾺퀋()));
				
				if(쿇.퀞.쿝().퀩() < 32)
				{
					Camera.main.farClipPlane = 500;
				}
				else
				{
					Camera.main.farClipPlane = 1250;
				}
			}
			
			else if(쿇.퀞.쿝().bbn == 2)
			{
				localPlayer.abk = 7;
				
				if(submarine != null)
				{
					submarine.active = true;
				}
				
				// Tier 2 puts the plane-cabine material on the main object, uses the plain ground
				// and deck pair and applies the plain cabine and glass materials.
				if(!Knoxville)
				{
					try
					{
						GameObject.Find(h.gi.쾺쾷()).GetComponent<Renderer>().sharedMaterial.shader = Resources.Load<Material>(tint_material_1).shader;
						GameObject.Find(h.gi.쾺쾷()).GetComponent<Renderer>().sharedMaterial.color = Resources.Load<Material>(tint_material_1).color;
						GameObject.Find(h.gi.쾺퀪()).GetComponent<Renderer>().sharedMaterial.shader = Resources.Load<Material>(tint_material_2).shader;
						GameObject.Find(h.gi.쾺퀪()).GetComponent<Renderer>().sharedMaterial.color = Resources.Load<Material>(tint_material_2).color;
						GameObject.Find(h.gi.쾺퀩()).GetComponent<Renderer>().sharedMaterial.shader = Resources.Load<Material>(tint_material_3).shader;
						GameObject.Find(h.gi.쾺퀩()).GetComponent<Renderer>().sharedMaterial.color = Resources.Load<Material>(tint_material_3).color;
						GameObject.Find(h.gi.쾺퀔()).GetComponent<Renderer>().sharedMaterial.shader = Resources.Load<Material>(tint_material_4).shader;
						GameObject.Find(h.gi.쾺퀔()).GetComponent<Renderer>().sharedMaterial.color = Resources.Load<Material>(tint_material_4).color;
					}
					catch{}
					
					GameObject.Find(h.gi.퀖()).GetComponent<Renderer>().sharedMaterial.shader = Resources.Load<Material>(native_plane_cabine_material).shader;
					GameObject.Find(h.gi.퀖()).GetComponent<Renderer>().sharedMaterial.CopyPropertiesFromMaterial(Resources.Load<Material>(native_plane_cabine_material));
					
					if(ground_material != string.Empty)
					{
						GameObject.Find(h.gi.퀑()).GetComponent<Renderer>().sharedMaterial.shader = Resources.Load<Material>(ground_material).shader;
						GameObject.Find(h.gi.퀑()).GetComponent<Renderer>().sharedMaterial.CopyPropertiesFromMaterial(Resources.Load<Material>(ground_material));
						GameObject.Find(h.gi.쿌()).GetComponent<Renderer>().sharedMaterial.shader = Resources.Load<Material>(carrier_deck_material).shader;
						GameObject.Find(h.gi.쿌()).GetComponent<Renderer>().sharedMaterial.CopyPropertiesFromMaterial(Resources.Load<Material>(carrier_deck_material));
					}
					
					if(쿇.퀞.쿝().퀩() != 1 && 쿇.퀞.쿝().퀩() != 10 && 쿇.퀞.쿝().퀩() < 32) 
					{
						// There is no 쿫() split for the scene object here: it always gets
						// native_planes_material on layer 12. The plane-bottom object takes
						// native_lighting_material rather than native_plane_bottom_material.
						GameObject.Find(h.gi.쾺쿀()).GetComponent<Renderer>().sharedMaterial = Resources.Load<Material>(native_planes_material);
						GameObject.Find(h.gi.쾺쿀()).layer = 12;
						
						GameObject.Find(h.gi.쾺퀍()).GetComponent<Renderer>().sharedMaterial.shader = Resources.Load<Material>(native_lighting_material).shader;
						GameObject.Find(h.gi.쾺퀍()).GetComponent<Renderer>().sharedMaterial.CopyPropertiesFromMaterial(Resources.Load<Material>(native_lighting_material));	

						GameObject.Find(h.gi.쾺쾻()).GetComponent<Renderer>().sharedMaterial.shader = Resources.Load<Material>(cabine_material).shader;
						GameObject.Find(h.gi.쾺쾻()).GetComponent<Renderer>().sharedMaterial.CopyPropertiesFromMaterial(Resources.Load<Material>(cabine_material));
						
						GameObject.Find(h.gi.쾺쿼()).GetComponent<Renderer>().sharedMaterial.shader = Resources.Load<Material>(cabine_glass_material).shader;
						GameObject.Find(h.gi.쾺쿼()).GetComponent<Renderer>().sharedMaterial.CopyPropertiesFromMaterial(Resources.Load<Material>(cabine_glass_material));
					}
				}
				
				localPlayer.GetComponent<Renderer>().sharedMaterial.shader = Resources.Load<Material>(h.gi.쾺퀧()).shader;
				localPlayer.GetComponent<Renderer>().sharedMaterial.CopyPropertiesFromMaterial(Resources.Load<Material>(h.gi.쾺퀧()));
				localPlayer.acf.GetComponent<Renderer>().sharedMaterial = localPlayer.GetComponent<Renderer>().sharedMaterial;
				localPlayer.aca.GetComponent<Renderer>().sharedMaterial = localPlayer.GetComponent<Renderer>().sharedMaterial;
				
				// In this tier 쿫() affects the player instead. agu takes the material at h.gi.쾺퀊()
				// normally and the one at h.gi.쾺쿉() when 쿫() is 2.
				if(쿇.퀞.쿝().쿫() != 2)
				{
					localPlayer.agu.GetComponent<SkinnedMeshRenderer>().sharedMaterial.shader = Resources.Load<Material>(h.gi.쾺퀊()).shader;
					localPlayer.agu.GetComponent<SkinnedMeshRenderer>().sharedMaterial.CopyPropertiesFromMaterial(Resources.Load<Material>(h.gi.쾺퀊()));
				}
				else
				{
					localPlayer.agu.GetComponent<SkinnedMeshRenderer>().sharedMaterial.shader = Resources.Load<Material>(h.gi.쾺쿉()).shader;
					localPlayer.agu.GetComponent<SkinnedMeshRenderer>().sharedMaterial.CopyPropertiesFromMaterial(Resources.Load<Material>(h.gi.쾺쿉()));
				}
				
				if(쿇.퀞.쿝().퀩() < 32)
				{
					Camera.main.farClipPlane = 400;
				}
				else
				{
					Camera.main.farClipPlane = 1250;
				}
			}
			
			else if(쿇.퀞.쿝().bbn == 1)
			{
				// Tier 1 hides the submarine and is the only branch that gives aca and acf
				// materials of their own.
				localPlayer.abk = 9;
				
				if(submarine != null)
				{
					submarine.active = false;
				}
				
				if(!Knoxville)
				{
					try
					{
						GameObject.Find(h.gi.쾺쾷()).GetComponent<Renderer>().sharedMaterial.shader = Resources.Load<Material>(tint_material_1).shader;
						GameObject.Find(h.gi.쾺쾷()).GetComponent<Renderer>().sharedMaterial.color = Resources.Load<Material>(tint_material_1).color;
						GameObject.Find(h.gi.쾺퀪()).GetComponent<Renderer>().sharedMaterial.shader = Resources.Load<Material>(tint_material_2).shader;
						GameObject.Find(h.gi.쾺퀪()).GetComponent<Renderer>().sharedMaterial.color = Resources.Load<Material>(tint_material_2).color;
						GameObject.Find(h.gi.쾺퀩()).GetComponent<Renderer>().sharedMaterial.shader = Resources.Load<Material>(tint_material_3).shader;
						GameObject.Find(h.gi.쾺퀩()).GetComponent<Renderer>().sharedMaterial.color = Resources.Load<Material>(tint_material_3).color;
						GameObject.Find(h.gi.쾺퀔()).GetComponent<Renderer>().sharedMaterial.shader = Resources.Load<Material>(tint_material_4).shader;
						GameObject.Find(h.gi.쾺퀔()).GetComponent<Renderer>().sharedMaterial.color = Resources.Load<Material>(tint_material_4).color;
					}
					catch{}
					
					GameObject.Find(h.gi.퀖()).GetComponent<Renderer>().sharedMaterial.shader = Resources.Load<Material>(native_plane_cabine_material).shader;
					GameObject.Find(h.gi.퀖()).GetComponent<Renderer>().sharedMaterial.CopyPropertiesFromMaterial(Resources.Load<Material>(native_plane_cabine_material));
					
					if(ground_material != string.Empty)
					{
						GameObject.Find(h.gi.퀑()).GetComponent<Renderer>().sharedMaterial.shader = Resources.Load<Material>(ground_material).shader;
						GameObject.Find(h.gi.퀑()).GetComponent<Renderer>().sharedMaterial.CopyPropertiesFromMaterial(Resources.Load<Material>(ground_material));
						
						GameObject.Find(h.gi.쿌()).GetComponent<Renderer>().sharedMaterial.shader = Resources.Load<Material>(carrier_deck_material).shader;
						GameObject.Find(h.gi.쿌()).GetComponent<Renderer>().sharedMaterial.CopyPropertiesFromMaterial(Resources.Load<Material>(carrier_deck_material));
					}
					
					if(쿇.퀞.쿝().퀩() != 1 && 쿇.퀞.쿝().퀩() != 10 && 쿇.퀞.쿝().퀩() < 32) 
					{
						GameObject.Find(h.gi.쾺퀍()).GetComponent<Renderer>().sharedMaterial.shader = Resources.Load<Material>(native_lighting_material).shader;
						GameObject.Find(h.gi.쾺퀍()).GetComponent<Renderer>().sharedMaterial.CopyPropertiesFromMaterial(Resources.Load<Material>(native_lighting_material));	
						
						GameObject.Find(h.gi.쾺쿀()).GetComponent<Renderer>().sharedMaterial = Resources.Load<Material>(native_planes_material);
						GameObject.Find(h.gi.쾺쿀()).layer = 12;
					}
				}
				
				// The body material depends on 쿫(): h.gi.쾺퀱() by default and h.gi.쾺쿧() when it is
				// 2.
				if(쿇.퀞.쿝().쿫() != 2)
				{
					localPlayer.GetComponent<Renderer>().sharedMaterial.shader = Resources.Load<Material>(h.gi.쾺퀱()).shader;
					localPlayer.GetComponent<Renderer>().sharedMaterial.CopyPropertiesFromMaterial(Resources.Load<Material>(h.gi.쾺퀱()));
				}
				else
				{
					localPlayer.GetComponent<Renderer>().sharedMaterial.shader = Resources.Load<Material>(h.gi.쾺쿧()).shader;
					localPlayer.GetComponent<Renderer>().sharedMaterial.CopyPropertiesFromMaterial(Resources.Load<Material>(h.gi.쾺쿧()));
				}
				
				// Unlike sharedMaterial, .material makes a per-renderer copy on first access.
				// These edits therefore stay on aca and acf and leave the body material untouched.
				localPlayer.aca.GetComponent<Renderer>().material.shader = Resources.Load<Material>(h.gi.쾺쿑()).shader;
				localPlayer.aca.GetComponent<Renderer>().material.CopyPropertiesFromMaterial(Resources.Load<Material>(h.gi.쾺쿑()));
				
				localPlayer.acf.GetComponent<Renderer>().material.shader = Resources.Load<Material>(h.gi.쾺쿠()).shader;
				localPlayer.acf.GetComponent<Renderer>().material.CopyPropertiesFromMaterial(Resources.Load<Material>(h.gi.쾺쿠()));
				
				localPlayer.agu.GetComponent<SkinnedMeshRenderer>().sharedMaterial.shader = Resources.Load<Material>(h.gi.쾺쿡()).shader;
				localPlayer.agu.GetComponent<SkinnedMeshRenderer>().sharedMaterial.CopyPropertiesFromMaterial(Resources.Load<Material>(h.gi.쾺쿡()));
				
				if(!Knoxville)
				{
					if(쿇.퀞.쿝().퀩() != 1 && 쿇.퀞.쿝().퀩() != 10 && 쿇.퀞.쿝().퀩() < 32) 
					{
						GameObject.Find(h.gi.쾺쾻()).GetComponent<Renderer>().sharedMaterial.shader = Resources.Load<Material>(cabine_material).shader;
						GameObject.Find(h.gi.쾺쾻()).GetComponent<Renderer>().sharedMaterial.CopyPropertiesFromMaterial(Resources.Load<Material>(cabine_material));	
						GameObject.Find(h.gi.쾺쿼()).GetComponent<Renderer>().sharedMaterial.shader = Resources.Load<Material>(cabine_glass_material).shader;
						GameObject.Find(h.gi.쾺쿼()).GetComponent<Renderer>().sharedMaterial.CopyPropertiesFromMaterial(Resources.Load<Material>(cabine_glass_material));	
					}
				}
				
				if(쿇.퀞.쿝().퀩() < 32)
				{
					Camera.main.farClipPlane = 400;
				}
				else
				{
					Camera.main.farClipPlane = 1250;
				}
			}
			
			else 
			{
				// Handles any bbn not matched above. Its far clip of 350 ignores 퀩(), unlike the
				// other tiers.
				Camera.main.farClipPlane = 350;
				
				localPlayer.abk = 10;
				// Adds 0.1 to whatever abm and abn already hold rather than setting a fixed value,
				// so each run of this branch raises them again; from 1.0, one run gives 1.1.
				localPlayer.abm += 0.1f;
				localPlayer.abn += 0.1f;
				
				if(submarine != null)
				{
					submarine.active = false;
				}
				
				if(!Knoxville)
				{
					try
					{
						GameObject.Find(h.gi.쾺쾷()).GetComponent<Renderer>().sharedMaterial.shader = Resources.Load<Material>(tint_material_1).shader;
						GameObject.Find(h.gi.쾺쾷()).GetComponent<Renderer>().sharedMaterial.color = Resources.Load<Material>(tint_material_1).color;
						GameObject.Find(h.gi.쾺퀪()).GetComponent<Renderer>().sharedMaterial.shader = Resources.Load<Material>(tint_material_2).shader;
						GameObject.Find(h.gi.쾺퀪()).GetComponent<Renderer>().sharedMaterial.color = Resources.Load<Material>(tint_material_2).color;
						GameObject.Find(h.gi.쾺퀩()).GetComponent<Renderer>().sharedMaterial.shader = Resources.Load<Material>(tint_material_3).shader;
						GameObject.Find(h.gi.쾺퀩()).GetComponent<Renderer>().sharedMaterial.color = Resources.Load<Material>(tint_material_3).color;
						GameObject.Find(h.gi.쾺퀔()).GetComponent<Renderer>().sharedMaterial.shader = Resources.Load<Material>(tint_material_4).shader;
						GameObject.Find(h.gi.쾺퀔()).GetComponent<Renderer>().sharedMaterial.color = Resources.Load<Material>(tint_material_4).color;
					}
					catch{}
					
					GameObject.Find(h.gi.퀖()).GetComponent<Renderer>().sharedMaterial.shader = Resources.Load<Material>(native_plane_cabine_material).shader;
					GameObject.Find(h.gi.퀖()).GetComponent<Renderer>().sharedMaterial.CopyPropertiesFromMaterial(Resources.Load<Material>(native_plane_cabine_material));
					
					if(ground_material != string.Empty)
					{
						GameObject.Find(h.gi.퀑()).GetComponent<Renderer>().sharedMaterial.shader = Resources.Load<Material>(ground_material).shader;
						GameObject.Find(h.gi.퀑()).GetComponent<Renderer>().sharedMaterial.CopyPropertiesFromMaterial(Resources.Load<Material>(ground_material));
						GameObject.Find(h.gi.쿌()).GetComponent<Renderer>().sharedMaterial.shader = Resources.Load<Material>(carrier_deck_material).shader;
						GameObject.Find(h.gi.쿌()).GetComponent<Renderer>().sharedMaterial.CopyPropertiesFromMaterial(Resources.Load<Material>(carrier_deck_material));
					}
					
					if(쿇.퀞.쿝().퀩() != 1 && 쿇.퀞.쿝().퀩() != 10 && 쿇.퀞.쿝().퀩() < 32) 
					{
						GameObject.Find(h.gi.쾺퀍()).GetComponent<Renderer>().sharedMaterial.shader = Resources.Load<Material>(native_lighting_material).shader;
						GameObject.Find(h.gi.쾺퀍()).GetComponent<Renderer>().sharedMaterial.CopyPropertiesFromMaterial(Resources.Load<Material>(native_lighting_material));	
						
						// The fallback gives this scene object old_lighting_material on layer 12,
						// with no 쿫() split.
						GameObject.Find(h.gi.쾺쿀()).GetComponent<Renderer>().sharedMaterial = Resources.Load<Material>(old_lighting_material);
						GameObject.Find(h.gi.쾺쿀()).layer = 12;				
					}
				}
				
				// The body, aca and acf all end up sharing the material at h.gi.쾺쿠(), the same
				// path tier 1 uses for acf alone.
				localPlayer.GetComponent<Renderer>().sharedMaterial.shader = Resources.Load<Material>(h.gi.쾺쿠()).shader;
				localPlayer.GetComponent<Renderer>().sharedMaterial.CopyPropertiesFromMaterial(Resources.Load<Material>(h.gi.쾺쿠()));
				
				localPlayer.aca.GetComponent<Renderer>().sharedMaterial = localPlayer.GetComponent<Renderer>().sharedMaterial;
				localPlayer.acf.GetComponent<Renderer>().sharedMaterial = localPlayer.GetComponent<Renderer>().sharedMaterial;
				
				localPlayer.agu.GetComponent<SkinnedMeshRenderer>().sharedMaterial.shader = Resources.Load<Material>(h.gi.쾺쿎()).shader;
				localPlayer.agu.GetComponent<SkinnedMeshRenderer>().sharedMaterial.CopyPropertiesFromMaterial(Resources.Load<Material>(h.gi.쾺쿎()));
				
				if(!Knoxville)
				{
					if(쿇.퀞.쿝().퀩() != 1 && 쿇.퀞.쿝().퀩() != 10 && 쿇.퀞.쿝().퀩() < 32) 
					{
						GameObject.Find(h.gi.쾺쾻()).GetComponent<Renderer>().sharedMaterial.shader = Resources.Load<Material>(cabine_material).shader;
						GameObject.Find(h.gi.쾺쾻()).GetComponent<Renderer>().sharedMaterial.CopyPropertiesFromMaterial(Resources.Load<Material>(cabine_material));	
						GameObject.Find(h.gi.쾺쿼()).GetComponent<Renderer>().sharedMaterial.shader = Resources.Load<Material>(cabine_glass_material).shader;
						GameObject.Find(h.gi.쾺쿼()).GetComponent<Renderer>().sharedMaterial.CopyPropertiesFromMaterial(Resources.Load<Material>(cabine_glass_material));	
					}
				}
			}
			
			// Runs after every tier, so acg and acc copy whatever acf and aca ended with: the
			// shared body material in most tiers, or tier 1's separate instances. Moving these
			// lines above the tier chain would copy the old materials.
			localPlayer.acg.GetComponent<Renderer>().sharedMaterial = localPlayer.acf.GetComponent<Renderer>().sharedMaterial;
			localPlayer.acc.GetComponent<Renderer>().sharedMaterial = localPlayer.aca.GetComponent<Renderer>().sharedMaterial;
			
			if(!Knoxville)
			{
				// zy is only refreshed when Knoxville is off. It becomes false when bew is set and
				// otherwise takes the result of 쿴().
				if(!쿇.퀞.쿝().bew)
					localPlayer.zy = 쿇.퀞.쿝().쿴();	
				else
					localPlayer.zy = false;
			}
			
			// All four calls pass 퀗() as the second argument and differ only in the first. The
			// first three take 쿌 from the record 쿇(axj) returns, and the last takes it from the
			// record 쿃(쿼()) returns, cast to ulong. Example: with axe false, 쿉() at 3, and bhn and
			// bhs true, a client matches the second test, while a non-client fails on
			// Network.isClient and the third test picks the axj lookup.
			if(쿇.퀞.쿝().axe)
			{
				localPlayer.쿇((ulong)쿇.퀞.쿝().쿇(쿇.퀞.쿝().axj).쿌, 쿇.퀞.쿝().퀗());
			}
			else if(쿇.퀞.쿝().쿉() > 0 && Network.isClient && 쿇.퀞.쿝().bhn)
			{
				localPlayer.쿇((ulong)쿇.퀞.쿝().쿇(쿇.퀞.쿝().axj).쿌, 쿇.퀞.쿝().퀗());
			}
			else if(쿇.퀞.쿝().쿉() == 3 && 쿇.퀞.쿝().bhn && 쿇.퀞.쿝().bhs)
			{
				localPlayer.쿇((ulong)쿇.퀞.쿝().쿇(쿇.퀞.쿝().axj).쿌, 쿇.퀞.쿝().퀗());
			}
			else
			{
				localPlayer.쿇((ulong)쿇.퀞.쿝().쿃(쿇.퀞.쿝().쿼()).쿌, 쿇.퀞.쿝().퀗());
			}
		}
	}
}
