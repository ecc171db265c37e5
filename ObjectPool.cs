/*
 * Recycles GameObject instances per template prefab instead of instantiating and destroying them
 * each time. A lazily created singleton keeps a dictionary from template to PoolItem. The Get
 * methods take an idle instance or instantiate a new one tagged with an ObjectPoolReclaim that
 * remembers its template and starting state. Reclaim uses that marker to reset the object and hand
 * it back to its template's list. Idle instances are deactivated and parented under a container
 * placed far from the origin.
 */
using System.Collections.Generic;
using UnityEngine;

public sealed class ObjectPool : SafeDestroyScript
{
	private ObjectPool() {}

	#region singleton boilerplate
	private static ObjectPool _instance = null;

	/// <summary>
	/// The pool is created on first access as a new GameObject carrying this component, and
	/// initParams then builds its container; after safeDestroy clears the field, the next access
	/// builds a fresh pool.
	/// </summary>
	public static ObjectPool Instance
	{
		get
		{
			if(_instance == null)
			{
				GameObject go = new GameObject("ObjectPool");
				_instance = go.AddComponent<ObjectPool>();
				_instance.initParams();
			}
			return _instance;
		}
	}
	
	protected override void safeDestroy()
	{
		_instance = null;
	}
	#endregion
	
	#region pool
	private GameObject poolContainer = null;
	private Dictionary<GameObject, PoolItem> poolItems = new Dictionary<GameObject, PoolItem>();
	
	private void initParams()
	{
		transform.localPosition = new Vector3(10000, 10000, 10000); // you know, just so unity wouldn't spend any cycles rendering these
		poolContainer = new GameObject("ObjectPoolContainer");
		poolContainer.transform.parent = transform;
		poolContainer.transform.localPosition = new Vector3(0, 0, 0);
	}
	
	public GameObject GetObject(string resource)
	{
		return GetObject(Resources.Load(resource) as GameObject);
	}
	
	public GameObject GetObject(GameObject template)
	{
		return getPoolItem(template).GetInstance();
	}
	
	/// <summary>
	/// Marks the instance as dino type so ObjectPoolReclaim.Reclaim takes its dino reset branch
	/// when the instance comes back.
	/// </summary>
	public GameObject GetDinoObject(GameObject template)
	{
		GameObject go = getPoolItem(template).GetInstance();
		go.GetComponent<ObjectPoolReclaim>().type = ObjectPoolReclaim.TYPE_DINO;
		return go;
	}
	
	/// <summary>
	/// Building instances get a fresh ObjectPoolRollback on every particle-system object in their
	/// hierarchy, one per get; each plays its system and is rolled back and removed on reclaim.
	/// </summary>
	private GameObject GetBuildingObject(GameObject template)
	{
		GameObject go = getPoolItem(template).GetInstance();
		go.GetComponent<ObjectPoolReclaim>().type = ObjectPoolReclaim.TYPE_BUILDING;
		ParticleSystem[] pss = go.GetComponentsInChildren<ParticleSystem>();
		foreach(ParticleSystem ps in pss)
		{
			ps.gameObject.AddComponent<ObjectPoolRollback>().Init();
		}
		return go;
	}
	
	public void Reclaim(GameObject go)
	{
		Reclaim(go, true);
	}
	
	/// <summary>
	/// A null object is ignored. The object is activated first because GetComponentsInChildren
	/// skips inactive objects. Rollbacks restore particle children before the reclaim markers reset
	/// their owners. Each pooled object found, including nested ones, is moved into the container
	/// and returned to its own template's list.
	/// </summary>
	public void Reclaim(GameObject go, bool deleteIfNotReclaimed)
	{
		if(go == null)
			return;
		Utils.ObjectActive(go, true);
		ObjectPoolRollback[] rollbacks = go.GetComponentsInChildren<ObjectPoolRollback>();
		foreach(ObjectPoolRollback rollback in rollbacks)
		{
			rollback.Rollback();
		}
		ObjectPoolReclaim[] reclaims = go.GetComponentsInChildren<ObjectPoolReclaim>();
		foreach(ObjectPoolReclaim reclaim in reclaims)
		{
			reclaim.transform.parent = poolContainer.transform;
			reclaim.Reclaim();
			reclaim.transform.localPosition = new Vector3(0, 0, 0);
			reclaim.transform.localScale = reclaim.originalScale;
			reclaim.transform.localRotation = reclaim.originalRotation;
			reclaim.gameObject.tag = reclaim.originalTag;
			reclaim.gameObject.layer = reclaim.originalLayer;
			getPoolItem(reclaim.template).Reclaim(reclaim.gameObject);
		}
		// An object the pool never issued has no marker on its root, so it is destroyed unless the
		// caller passes false; pooled descendants were already moved out above.
		if(go.GetComponent<ObjectPoolReclaim>() == null && deleteIfNotReclaimed)
		{
			Destroy(go);
		}
	}
	
	public void MarkRemove(GameObject go) // a marked object will be removed on reclaim
	{
		if(go.GetComponent<ObjectPoolRemove>() == null)
		{
			go.AddComponent<ObjectPoolRemove>();
		}
	}
	
	public GameObject GetBuildingById(int id)
	{
		return GetBuildingObject(Resources.Load(GameUtils.GetBuildingById(id).object_name) as GameObject);
	}
	
	/// <summary>
	/// Destroys every idle instance but keeps the per-template entries; objects currently handed
	/// out stay alive and can still be reclaimed later.
	/// </summary>
	public void ClearAll()
	{
		foreach(PoolItem poolItem in poolItems.Values)
		{
			poolItem.Clear();
		}
	}
	
	/// <summary>
	/// Templates are dictionary keys by reference, so each distinct prefab object gets its own
	/// list, created empty on first use.
	/// </summary>
	private PoolItem getPoolItem(GameObject template)
	{
		if(!poolItems.ContainsKey(template))
		{
			PoolItem item = new PoolItem();
			item.template = template;
			poolItems[template] = item;
		}
		return poolItems[template];
	}
	#endregion
	
	#region PoolItem
	/// <summary>
	/// Idle instances of one template, kept as a queue: the oldest idle instance is reused first.
	/// </summary>
	private class PoolItem
	{
		/// <summary>
		/// Both caps are 20, so at most 20 idle instances per template are kept in either mode;
		/// extra ones are destroyed on reclaim.
		/// </summary>
		private static int MAX_OBJECTS = 20;
		private static int MAX_OBJECTS_CONSERVE = 20;
		public GameObject template = null;
		public List<GameObject> objects = new List<GameObject>();
		
		public GameObject GetInstance()
		{
			if(objects.Count > 0)
			{
				GameObject obj = objects[0];
				objects.RemoveAt(0);
				Utils.ObjectActive(obj, true);
				return obj;
			}
			
			// The marker's snapshot of scale, rotation, layer, tag and component set is what
			// Reclaim restores. Init runs after the marker is added, so the marker counts among
			// the original components and is not stripped later.
			GameObject newObj = Object.Instantiate(template) as GameObject;
			ObjectPoolReclaim reclaim = newObj.AddComponent<ObjectPoolReclaim>();
			reclaim.template = template;
			reclaim.originalScale = newObj.transform.localScale;
			reclaim.originalRotation = newObj.transform.localRotation;
			reclaim.originalLayer = newObj.layer;
			reclaim.originalTag = newObj.tag;
			reclaim.Init();
			return newObj;
		}
		
		public void Reclaim(GameObject obj)
		{
			// Example: with 20 idle objects already held, a 21st reclaim destroys the object
			// instead of storing it.
			int max = (GUIManager.Instance.shouldConserveMemory) ? MAX_OBJECTS_CONSERVE : MAX_OBJECTS;
			if(objects.Count < max)
			{
				ObjectPoolRemove[] removeMarkers = obj.GetComponentsInChildren<ObjectPoolRemove>();
				foreach(ObjectPoolRemove removeMarker in removeMarkers)
				{
					Object.Destroy(removeMarker.gameObject);
				}
				
				Utils.ObjectActive(obj, false);
				objects.Add(obj);
			}
			else
			{
				Object.Destroy(obj);
			}
		}
		
		public void Clear()
		{
			foreach(GameObject obj in objects)
			{
				Object.Destroy(obj);
			}
			objects = new List<GameObject>();
		}
	}
	#endregion
}
