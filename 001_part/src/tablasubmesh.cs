/*
 * Caches the submesh count of this object's mesh and, when countTriangles is set, each submesh's
 * triangle count.
 */
using UnityEngine;

public class tablasubmesh : MonoBehaviour {

public int[] 쿇;
public int cmn;
public bool cmq;
public byte cmo=99;
public byte 퀉=99;
public byte 퀄=99;
public bool countTriangles=true;

void Awake()	{
	MeshFilter filter=gameObject.GetComponent<MeshFilter>();
	Mesh mesh=filter.mesh;
	cmn=mesh.subMeshCount;
	쿇=new int[cmn];
	if(countTriangles)	{
		for(int i=0;i<cmn;i++)	{
			// For example, 36 indices give 12 triangles.
			쿇[i]=mesh.GetTriangles(i).Length/3;
		}
	}
}
}
