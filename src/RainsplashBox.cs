/*
 * Each box takes its splash mesh and area size from a RainsplashManager on its parent. It keeps
 * itself enabled only while its renderer is visible to a camera, and draws its area as an editor
 * gizmo.
 */
using System;
using UnityEngine;

[Serializable]
public class RainsplashBox : MonoBehaviour
{
    private MeshFilter mf;
    private Bounds bounds;
    private RainsplashManager manager;

	public RainsplashBox()
	{
	}

	public virtual void Start()
	{
		this.transform.localRotation = Quaternion.identity;
		// The parent must carry a RainsplashManager, or the next line throws.
		this.manager = this.transform.parent.GetComponent<RainsplashManager>();
		this.bounds = new Bounds(new Vector3(this.transform.position.x,0,this.transform.position.z),new Vector3(this.manager.areaSize,Mathf.Max(this.manager.areaSize,this.manager.areaHeight),this.manager.areaSize));
		this.mf = this.GetComponent<MeshFilter>();
		this.mf.sharedMesh = this.manager.GetPreGennedMesh();
		this.enabled = false;
	}

	public virtual void OnBecameVisible()
	{
		this.enabled = true;
	}

	public virtual void OnBecameInvisible()
	{
		this.enabled = false;
	}

	public virtual void OnDrawGizmos()
	{
		if(transform.parent)
		{
			// Gizmos can be drawn before Start runs, so the manager is looked up here if it is
			// still unset.
			if(!this.manager)
			{
				this.manager = this.transform.parent.GetComponent<RainsplashManager>();
			}

			Gizmos.color = new Color(0.5f,0.5f,0.65f, 0.5f);
			// The cube is raised by half the area height so that its base sits at the box's
			// position.
			if(this.manager)
				Gizmos.DrawWireCube(transform.position + transform.up*this.manager.areaHeight*0.5f,new Vector3(this.manager.areaSize,this.manager.areaHeight,this.manager.areaSize));
		}
	}
}
