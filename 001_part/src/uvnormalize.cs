/*
 * On devices with at least 512 MB of memory, shifts the V coordinates of each triangle's vertices
 * toward zero, then removes itself; smaller devices skip the shift. Each submesh is split into
 * runs wherever a triangle's first V jumps by more than 20 from the previous triangle, and each
 * run is shifted by the integer midpoint of its range.
 */
using UnityEngine;

public class uvnormalize : MonoBehaviour
{ 
	void Start () 
	{
        
	if(SystemInfo.systemMemorySize < 512) // 램 크기가 512 미만일 시.
	{//보정 스크립트 삭제
	Destroy(this);
	}
	else
	{//보정 스크립트 실행
		MeshFilter filter = (MeshFilter)gameObject.GetComponent(typeof(MeshFilter));
		Mesh mesh		  = filter.mesh;
		
		Vector2[] uvs = new Vector2[mesh.vertices.Length];
		uvs = mesh.uv;
			
        int numMaterials = mesh.subMeshCount; 

		for(int subMesh = 0; subMesh < numMaterials; subMesh++)
		{
			// Run bounds are stored in ten-slot arrays, and only each triangle's first vertex is
			// measured.
			float[] maxY = new float[10];
			float[] minY = new float[10];
        	
        	for(int j = 0; j < 10; ++j)
        	{
			maxY[j] = -9999f;
			minY[j] = 9999f;
			}
			
			int[] triangles = mesh.GetTriangles(subMesh);
			if(triangles.Length == 0) continue;
			
			int[] segmentStarts = {0, -1, -1, -1, -1, -1, -1, -1, -1, -1 };
			
			int segment = 0;
			float previousY = uvs[triangles[0]].y;
			
			for(int i = 0; i < triangles.Length / 3; i++)
			{
				int ti = i * 3;
				float uvy_temp = uvs[triangles[ti]].y;
				
			    if(Mathf.Abs(uvy_temp - previousY) > 20 && segment < 8) 
			    {
			        segment++;
					segmentStarts[segment] = i;
			    }
			    
			    previousY = uvy_temp;	
				
				if(uvy_temp > maxY[segment])
				{
					maxY[segment] = uvy_temp;
				}
				if(uvy_temp < minY[segment]) 
				{
					minY[segment] = uvy_temp;
				}
			}
			
			segment = 0;
			
			// For example, a run spanning V 40 to 43 gets an offset of (int)41.5 = 41, which moves
			// it to 0 to 2.
			int offset = (int)((minY[segment] + maxY[segment])/2);
			
			for(int i = 0; i < triangles.Length / 3; i++)
			{
				if(i == segmentStarts[segment+1])
			    { 
			        segment++;
			        offset = (int)((minY[segment] + maxY[segment])/2); 
			    }
			    
				int ti0 = triangles[i * 3];
				int ti1 = triangles[i * 3 + 1];
				int ti2 = triangles[i * 3 + 2];
				
				// Reading from mesh.uv rather than uvs subtracts from the original value even for
				// vertices that several triangles share.
				uvs[ti0].y = mesh.uv[ti0].y - offset;
				uvs[ti1].y = mesh.uv[ti1].y - offset;
				uvs[ti2].y = mesh.uv[ti2].y - offset;
			}
		}
		
		mesh.uv = uvs;
		
		Destroy(this);
		}//램 크기가 512 이상일 시.
	}
}
