/*
 * Snapshots one object's transform, layer, tag, components and particle start values, and restores
 * them on Rollback before removing itself. ObjectPool attaches one to each particle-system object
 * of a building instance on every get. It calls Rollback during reclaim, ahead of the owner's
 * ObjectPoolReclaim.
 */
using System.Collections.Generic;
using UnityEngine;

public class ObjectPoolRollback : MonoBehaviour
{
	private Dictionary<Component, bool> originalComponents = new Dictionary<Component, bool>();
	
	private Vector3 originalPosition;
	private Quaternion originalRotation;
	private Vector3 originalScale;
	private int originalLayer;
	private string originalTag;
	
	private float psSize;
	private float psSpeed;
	
	public void Init()
	{
		originalPosition = transform.localPosition;
		originalRotation = transform.localRotation;
		originalScale = transform.localScale;
		originalLayer = gameObject.layer;
		originalTag = gameObject.tag;
		
		Component[] components = GetComponents<Component>();
		foreach(Component component in components)
		{
			originalComponents[component] = (component != null) ? true : false;
		}
		
		ParticleSystem ps = GetComponent<ParticleSystem>();
		if(ps != null)
		{
			psSize = ps.startSize;
			psSpeed = ps.startSpeed;
			// The particle system starts playing as soon as the snapshot is taken.
			ps.Play();
		}
	}
	
	public void Rollback()
	{
		gameObject.layer = originalLayer;
		gameObject.tag = originalTag;
		
		transform.localPosition = originalPosition;
		transform.localRotation = originalRotation;
		transform.localScale = originalScale;
		
		// delete components that did not exist initially
		Component[] components = GetComponents<Component>();
		foreach(Component component in components)
		{
			if(!originalComponents.ContainsKey(component))
			{
				DestroyImmediate(component);
			}
		}
		
		// stop particle system
		ParticleSystem ps = GetComponent<ParticleSystem>();
		if(ps != null)
		{
			ps.startSize = psSize;
			ps.startSpeed = psSpeed;
			ps.Stop();
			ps.Clear();
		}
		
		// This component was present when Init ran, so the loop above keeps it; it is removed here
		// so the next get attaches a fresh one with a new snapshot.
		Destroy(this);
	}
}
