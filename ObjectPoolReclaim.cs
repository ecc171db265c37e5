/*
 * Carries a pooled instance's template and starting state, and undoes gameplay changes when the
 * instance returns to the pool. Init snapshots the root's component set and the shared materials
 * of every renderer beneath it. Reclaim is called by ObjectPool before the pool resets transform,
 * tag and layer. It restores visuals and colliders according to type, then strips any root
 * component added since Init.
 */
using System.Collections.Generic;
using UnityEngine;

public class ObjectPoolReclaim : MonoBehaviour
{
	public static int TYPE_STANDARD = 0;
	public static int TYPE_DINO = 1;
	public static int TYPE_BUILDING = 2;
	
	/// <summary>
	/// Only the keys matter: a component counts as original if it was on the root when Init ran;
	/// components on children are not tracked.
	/// </summary>
	private Dictionary<Component, bool> originalComponents = new Dictionary<Component, bool>();
	private Dictionary<Renderer, Material[]> originalMaterials = new Dictionary<Renderer, Material[]>();
	
	public GameObject template = null;
	public int type = TYPE_STANDARD;
	public Vector3 originalScale;
	public Quaternion originalRotation;
	public int originalLayer;
	public string originalTag;
	
	public void Init()
	{
		Component[] components = GetComponents<Component>();
		foreach(Component component in components)
		{
			originalComponents[component] = (component != null) ? true : false;
		}
		
		Renderer[] renderers = gameObject.GetComponentsInChildren<Renderer>();
		foreach(Renderer renderer in renderers)
		{
			originalMaterials[renderer] = renderer.sharedMaterials;
		}
	}
	
	public void Reclaim()
	{
		GameObject go = gameObject;
		if(type == TYPE_DINO)
		{
			// restore renderer
			Renderer[] renderers = go.GetComponentsInChildren<Renderer>();
			foreach(Renderer renderer in renderers)
			{
				if(originalMaterials.ContainsKey(renderer))
				{
					// Both the instanced and shared material arrays are pointed back at the
					// originals, dropping any per-instance materials made during play.
					renderer.sharedMaterials = renderer.materials = originalMaterials[renderer];
				}
			}
			
			// restore alpha
			tk2dSprite sprite = go.GetComponentInChildren<tk2dSprite>();
			if(sprite != null)
			{
				sprite.Enabled = true;
			}
			
			// restore shadow
			GameObject shadow = Utils.GetObjectByName(go, "shadow");
			if(shadow != null)
			{
				Utils.ObjectActive(shadow, true);
			}
			
			// restore collider
			Collider collider = go.GetComponent<Collider>();
			if(collider != null)
			{
				collider.enabled = true;
			}
			
			// stop animation
			Animation anim = Utils.GetDinoAnimation(go);
			if(anim != null)
			{
				anim.Stop();
			}
			
			// remove particle systems
			ParticleSystem[] pss = go.GetComponentsInChildren<ParticleSystem>();
			foreach(ParticleSystem ps in pss)
			{
				// Destroying a particle object immediately also destroys any particle systems
				// beneath it; those then compare equal to null here and are skipped.
				if(ps == null)
				{
					continue;
				}
				DestroyImmediate(ps.gameObject);
			}
			
			// restore colliders
			Collider[] colliders = go.GetComponentsInChildren<Collider>();
			foreach(Collider col in colliders)
			{
				col.enabled = true;
			}
		}
		else
		{
			// Standard and building instances share this branch; a BuildingScript is reset and
			// then removed, so a later user of the instance starts without it.
			BuildingScript buildingScript = go.GetComponent<BuildingScript>();
			if(buildingScript != null)
			{
				buildingScript.ShowRenderers();
				buildingScript.HideBackgroundMesh(); // things will always go wrong if we attempt to re-use background meshes
				DestroyImmediate(buildingScript);
			}
			
			Collider[] colliders = go.GetComponentsInChildren<Collider>();
			foreach(Collider col in colliders)
			{
				col.enabled = true;
			}
		}
		
		// delete components that did not exist initially
		Component[] components = GetComponents<Component>();
		foreach(Component component in components)
		{
			if(!originalComponents.ContainsKey(component))
			{
				DestroyImmediate(component);
			}
		}
	}
}
