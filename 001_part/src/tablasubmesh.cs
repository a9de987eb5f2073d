using UnityEngine;

public class tablasubmesh : MonoBehaviour {

public int[] triangleCounts;
public int subMeshCount;
public bool marked;
public byte mark1=99;
public byte mark2=99;
public byte mark3=99;
public bool countTriangles=true;

void Awake()	{
	MeshFilter filter=gameObject.GetComponent<MeshFilter>();
	Mesh mesh=filter.mesh;
	subMeshCount=mesh.subMeshCount;
	triangleCounts=new int[subMeshCount];
	if(countTriangles)	{
		for(int i=0;i<subMeshCount;i++)	{
			triangleCounts[i]=mesh.GetTriangles(i).Length/3;
		}
	}
}
}
