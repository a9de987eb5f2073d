/*
 * Swaps the MeshFilter's mesh between near, middle and far versions by distance to the main
 * camera, checked on a repeating timer, and for bikes toggles MotorController renderers to match.
 * The graphics detail level chooses between a three-band scheme and a reduced one.
 */
using UnityEngine;
using GameStrings;
using GameMasterNS;

public class LODobject : MonoBehaviour
{
    public Mesh 쿇;
    public Mesh 퀉;
    public Mesh meshLejos;
    public Mesh meshMaxima;
    public float distCercanoLejano;
    public float distLejanoLejaniso;
    public float repResolucion = 2f;

    public GameObject padreparent;

	/// <summary>
	/// Starts at LOD0, so lodCercanoAplicado is needed to force the first near-band assignment,
	/// which the level check alone would skip.
	/// </summary>
	private LODLevel nivelDeDetalleActivado = LODLevel.LOD0;
	private bool lodCercanoAplicado;
	private MeshFilter mf; 
	private Transform tran;
	private Transform cameratransform;

	private int pla;

    public bool esmoto;
	private MotorController cb;
	private MotorController cmparent;

	// Use this for initialization
	void Awake ()
	{
		mf = (MeshFilter) GetComponent (typeof(MeshFilter));
		tran = transform;
		cameratransform = Camera.main.transform;
		float offset = Random.Range (0f, repResolucion);
		// The random start between 0 and repResolucion staggers the checks of many objects across
		// frames.
		InvokeRepeating (StringTable.Instance.LodUpdateMethodName(), offset, repResolucion);
		pla = GameMaster.instance.graphicsdetail;
		if (esmoto) {
			cb = gameObject.GetComponent<MotorController> ();
			cmparent = (MotorController)GameMaster.instance.GetPlayerMoto ();
		}
	}
	

	
	public void RefreshLevelOfDetail(){
		pla = GameMaster.instance.graphicsdetail;
		// Marking LOD1 lets the near and far branches reapply on the immediate check with the new
		// detail level; at detail 0 or below only the far branch does.
		nivelDeDetalleActivado = LODLevel.LOD1;
		C ();
	}

	public void C ()
	{
		float distanceToCamera = Vector3.Distance (tran.position, cameratransform.position);
		if (pla > 0) {
			if (distanceToCamera < distCercanoLejano && (nivelDeDetalleActivado != LODLevel.LOD0 || !lodCercanoAplicado)) {
			
				nivelDeDetalleActivado = LODLevel.LOD0;
				lodCercanoAplicado = true;
				// Above detail 3 the near band uses meshMaxima whenever one is assigned.
				if (pla > 3 && meshMaxima != null) {
					mf.mesh = meshMaxima;
				} else {
					mf.mesh = 쿇;
				}
				if (esmoto) {
					cb.enabledmotoempty ();
				}
				if (padreparent != null) {
					padreparent.active = true;
				}
			} else if (distanceToCamera >= distCercanoLejano && distanceToCamera < distLejanoLejaniso && nivelDeDetalleActivado != LODLevel.LOD1) {
			
				nivelDeDetalleActivado = LODLevel.LOD1;
				mf.mesh = 퀉;
				if (esmoto) {
					// Difference of intdifidmoto between this bike and the player's; only 1 to 15
					// calls enabledmotoempty, e.g. 20 and 12 give 8.
					int n = cb.intdifidmoto - cmparent.intdifidmoto;
					if (n < 16 && n > 0) {
						cb.enabledmotoempty ();
					}
					cb.enableSMRenderers ();
				}
				if (padreparent != null) {
					padreparent.active = true;
				}
			} else if (distanceToCamera >= distLejanoLejaniso && nivelDeDetalleActivado != LODLevel.LOD2) {
			
				nivelDeDetalleActivado = LODLevel.LOD2;
				mf.mesh = meshLejos;
				if (padreparent != null) {
					padreparent.active = false;
				}
				if (esmoto) {
					int n = cb.intdifidmoto - cmparent.intdifidmoto;
					if (n < 16 && n > 0) {
						cb.enabledmotoempty ();
					}
					cb.disableSMRenderers ();
				}
			}
		} else {
			// At detail 0 or below the middle band has no branch, so between the two distances the
			// object keeps whatever mesh it last had.
			if (distanceToCamera < distCercanoLejano && nivelDeDetalleActivado != LODLevel.LOD1) {
			
				nivelDeDetalleActivado = LODLevel.LOD1;
				mf.mesh = 퀉;
				if (esmoto) {
					cb.enabledmotoempty ();
				}
				if (padreparent != null) {
					padreparent.active = true;
				}
			} else if (distanceToCamera >= distLejanoLejaniso && nivelDeDetalleActivado != LODLevel.LOD2) {
			
				nivelDeDetalleActivado = LODLevel.LOD2;
				mf.mesh = meshLejos;
				if (esmoto) {
					cb.disableSMRenderers ();
				}
				if (padreparent != null) {
					padreparent.active = false;
				}
			}
		}


	}
}
