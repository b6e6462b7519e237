/*
 * Holds the splash area's size and height and builds the splash mesh lazily, caching it in the
 * private field so later calls return the same instance.
 */
using System;
using UnityEngine;

[Serializable]
public class RainsplashManager : MonoBehaviour
{
    public float areaSize;
    public float areaHeight;
    private Mesh mesh;

	public RainsplashManager()
	{
		this.areaSize = 10;
		this.areaHeight = 5;
	}

	// Built once, shared by all boxes: 50 small flat triangles at random on the area's floor.
	public virtual Mesh GetPreGennedMesh()
	{
		// Unity's object test is false for a mesh that is unset or destroyed, so the mesh is
		// rebuilt in that case.
		if(!this.mesh)
		{
			System.Random random = new System.Random();
			Vector3[] vertices = new Vector3[150];
			int[] triangles = new int[150];
			for(int i=0;i<150;i++)
			{
				// Each triangle starts at a random point within ±4.9 for the default size 10, then
				// steps 0.1 along z, then 0.1 along x, so no vertex goes past ±5.
				vertices[i] = i%3==0 ? new Vector3((float)random.NextDouble()-0.5f,0,(float)random.NextDouble()-0.5f)*(this.areaSize-0.2f) : vertices[i-1]+new Vector3(i%3-1,0,2-i%3)*0.1f;
				triangles[i] = i;
			}
			this.mesh = new Mesh();
			this.mesh.vertices = vertices;
			this.mesh.triangles = triangles;
		}
		return this.mesh;
	}
}
