/*
 * Every frame, each vertex of the mesh gets a new height from Perlin noise, making radial waves
 * around origin. The noise is sampled from the vertex's world-space distance and angle to origin,
 * and its input scrolls with time.
 */
using System;
using UnityEngine;

[Serializable]
public class Waves : MonoBehaviour
{
    public float waveHeight;
    public float waveFrequency;
    public float speed;
    public Vector2 origin;
    private Vector3[] vertices;
    private float time;
    Mesh mesh;

	public Waves()
	{
		this.waveHeight = 1;
		this.waveFrequency = 1;
		this.speed = 1;
		this.origin = Vector2.zero;
	}

	public virtual void Start()
	{
		mesh = ((MeshFilter)GetComponent(typeof(MeshFilter))).mesh;
		vertices = mesh.vertices;
	}

	public virtual void Update()
	{
		this.time += Time.deltaTime*this.speed;
		for(int i=0;i<vertices.Length;i++)
		{
			Vector3 vert = this.transform.TransformPoint(this.vertices[i]);
			// Only y is rewritten, so the world point depends only on the unchanged local x and z
			// plus the transform.
			this.vertices[i] = new Vector3(this.vertices[i].x,this.FindHeight(vert.x,vert.z),this.vertices[i].z);
		}
		this.mesh.vertices = this.vertices;
	}

	public virtual float FindHeight(float x, float y)
	{
		Vector2 point = new Vector2(x,y);
        float angle = Mathf.Atan2(origin.x-point.x, origin.y-point.y)*Mathf.Rad2Deg;
        float d = Vector2.Distance(point,origin);
        float freq = waveFrequency*d/10;
        // With waveFrequency 1 and distance 20, freq is 2; an angle of 90 then gives frequ =
        // 90*(2/5)/36 = 1.
        float frequ = (waveFrequency*angle)*(freq/5)/36;
        return Mathf.PerlinNoise(frequ,freq+this.time)*waveHeight;
	}

	public virtual void Main()
	{
	}
}
