/*
 * Applies the same distance-based switching as LODobject, but to a SkinnedMeshRenderer's shared
 * mesh, with no bike handling and no parent toggling.
 */
using UnityEngine;
using GameStrings;
using GameMasterNS;

public class LODobjectSkinned : MonoBehaviour
{
    public Mesh meshCerca;
    public Mesh meshMedia;
    public Mesh meshLejos;
    public float distCercanoLejano;
    public float distLejanoLejaniso;
    public float repResolucion = 2f;

    public GameObject padreparent;

	/// <summary>
	/// Starting at LOD2 makes the first near or middle check assign a mesh; an object already
	/// beyond distLejanoLejaniso keeps the renderer's original mesh until it changes band.
	/// </summary>
	private LODLevel nivelDeDetalleActivado = LODLevel.LOD2;
	private SkinnedMeshRenderer mf; 
	private Transform tran;
	private Transform cameratransform;

    private int pla;
    // Use this for initialization
    void Awake ()
	{
		mf = (SkinnedMeshRenderer) GetComponent (typeof(SkinnedMeshRenderer));
		tran = transform;
		cameratransform = Camera.main.transform;
		float offset = Random.Range (0f, repResolucion);
		InvokeRepeating (StringTable.Instance.LodUpdateMethodName(), offset, repResolucion);
        pla = GameMaster.instance.graphicsdetail;
    }
	
	/// <summary>
	/// Re-reads the detail level and checks at once; the stored level is kept, so only a band whose
	/// level differs from it is reassigned.
	/// </summary>
	public void RefreshLevelOfDetail(){
        pla = GameMaster.instance.graphicsdetail;
        C ();
	}

	public void C ()
	{
		float distanceToCamera = Vector3.Distance (tran.position, cameratransform.position);
        if (pla > 0)
        {
            if (distanceToCamera < distCercanoLejano && nivelDeDetalleActivado != LODLevel.LOD0)
            {
                nivelDeDetalleActivado = LODLevel.LOD0;
                // sharedMesh swaps the mesh asset used without creating a per-instance copy.
                mf.sharedMesh = meshCerca;
            }
            else if (distanceToCamera >= distCercanoLejano && distanceToCamera < distLejanoLejaniso && nivelDeDetalleActivado != LODLevel.LOD1)
            {
                nivelDeDetalleActivado = LODLevel.LOD1;
                mf.sharedMesh = meshMedia;
            }
            else if (distanceToCamera >= distLejanoLejaniso && nivelDeDetalleActivado != LODLevel.LOD2)
            {
                nivelDeDetalleActivado = LODLevel.LOD2;
                mf.sharedMesh = meshLejos;
            }
        }
        else
        {
            // At detail 0 or below the near band uses meshMedia, and the middle band has no
            // branch, so it keeps the current mesh.
            if (distanceToCamera < distCercanoLejano && nivelDeDetalleActivado != LODLevel.LOD1)
            {
                nivelDeDetalleActivado = LODLevel.LOD1;
                mf.sharedMesh = meshMedia;
            }
            else if (distanceToCamera >= distLejanoLejaniso && nivelDeDetalleActivado != LODLevel.LOD2)
            {
                nivelDeDetalleActivado = LODLevel.LOD2;
                mf.sharedMesh = meshLejos;
            }
        }
    }
}
