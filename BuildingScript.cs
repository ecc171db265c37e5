/*
 * Drives one placed or being-placed building on a grid map: map cell, quarter-turn rotation,
 * placement check, highlight, placement background, colliders, renderer visibility and an optional
 * nest sign. The cell (mapX, mapY) and rotation are the source of truth: every setter updates them
 * and then calls updatePosition, which re-runs the mapBuildings placement check, recolors the
 * background meshes and recomputes the transform. Sizes come from GameUtils.GetBuildingById(type),
 * with width and height swapped for quarter turns. Highlight copies each child renderer's shared
 * materials before switching to emissive shaders, and Update pulses the emission until Unhighlight
 * puts the copies back.
 */
using UnityEngine;
using System.Collections.Generic;

public class BuildingScript : MonoBehaviour {

	/// <summary>
	/// Filled in by Start; setHighlightMaterial compares against these and assigns them, so
	/// highlighting relies on Start having run.
	/// </summary>
	Shader opaqueTransparentUnlit,
		opaquePreTransparentUnlit,
		transparentUnlit,
		preTransparentUnlit,
		diffuseEmission,
		transparentEmission,
		transparentOpaqueEmission;

	// saved data
	public int id;
	public int type;
	public MapBuildings mapBuildings;
	int _rotation;
	public bool actionAdd = true;

	// highlight
	bool isHighlighted = false;
	/// <summary>
	/// Original material arrays keyed by renderer, filled by Highlight and read by restoreMaterial.
	/// </summary>
	Dictionary<Renderer, Material[]> sharedMaterials;
	GameObject backgroundMesh = null;
	GameObject backgroundMesh2 = null;
	Color canPlaceColor = new Color(0,1,0,1);
	Color cannotPlaceColor = new Color(1,0,0,1);
	Color canPlaceColor2 = new Color(1,1,1,1);
	Color cannotPlaceColor2 = new Color(0,0,0,1);
	/// <summary>
	/// The placement background sits just below the building's base; DIFF_HEIGHT lifts the whole
	/// building while that background is shown.
	/// </summary>
	float BGMESH_HEIGHT = -.01f;
	float DIFF_HEIGHT = .01f;
	bool canPlace = true;
	int mapX;
	int mapY;
	float realX;
	float realY;
	/// <summary>
	/// Radians per second added to the emission phase; one full pulse takes about 2π / 2.57 ≈ 2.4
	/// seconds.
	/// </summary>
	static float EMISSION_SPEED = 2.57f;
	float emission;

	NestSignScript sign;

	void Start() {
		opaqueTransparentUnlit = Shader.Find ("Unlit/OpaqueTransparentFast");
		opaquePreTransparentUnlit = Shader.Find ("Unlit/OpaquePreTransparentFast");
		transparentUnlit = Shader.Find ("Unlit/TransparentFast");
		preTransparentUnlit = Shader.Find ("Unlit/PreTransparent");
		diffuseEmission = Shader.Find ("Unlit/Emission");
		transparentEmission = Shader.Find ("Unlit/Transparent Emission");
		transparentOpaqueEmission = Shader.Find ("Unlit/Transparent Opaque Emission");
	}

	#region EVENTS

	// modify the materials while children components are being initialized
	void forAllRenderer(Transform parentTransform, MatAction<Renderer, float> fun, float param) {
		// Visits every descendant depth-first but not the starting transform, so a renderer on the
		// building's root object is never passed to fun. Renderers that carry a ParticleSystem are
		// skipped.
		foreach (Transform child in parentTransform) {
			if(child.renderer != null && child.GetComponent<ParticleSystem>() == null) {
				fun(child.renderer, param);
			}

			forAllRenderer(child, fun, param);
		}
	}

	void forAllRenderer(MatAction<Renderer, float> fun) {
		forAllRenderer(transform, fun, 0);
	}

	// Set shader of all materials for the building
	void setMaterialAlphatest(Renderer curRenderer, float param) {
		// make building semitransparent
		if (curRenderer.material == null) {
			return;
		}
		
		// Only three cases change anything; renderers whose material matches none of them keep
		// their current shader.
		if (curRenderer.material.shader == Shader.Find ("Unlit/Texture")) {
			// Vines are already ok
		} else if (curRenderer.material.name.Contains("shadow")) {
			// Removes the renderer component only, leaving its GameObject in place.
			Destroy(curRenderer);
		} else if (curRenderer.material.name.Contains("alpha_dinos")) {
			curRenderer.material.shader = Shader.Find("Unlit/Transparent Cutout");
			curRenderer.material.SetFloat("_Cutoff", .5f);
		}
	} 

	void saveMaterial(Renderer curRenderer, float param) {
		if (curRenderer.sharedMaterials != null) {
			// Dictionary.Add throws on a repeated key; the tree walk reaches each renderer once,
			// and Highlight starts with a fresh dictionary.
			sharedMaterials.Add (curRenderer, curRenderer.sharedMaterials);
		}
	}

	void setHighlightMaterial(Renderer curRenderer, float param) {
		// Reading renderer.material gives this renderer its own material instance, so the shader
		// swap does not touch other buildings that share the asset. The saved sharedMaterials are
		// what undo it.
		if (curRenderer.material.shader == transparentUnlit || curRenderer.material.shader == preTransparentUnlit) {
			curRenderer.material.shader = transparentEmission;
		} else if (curRenderer.material.shader == opaqueTransparentUnlit || curRenderer.material.shader == opaquePreTransparentUnlit) {
			curRenderer.material.shader = transparentOpaqueEmission;
		} else {
			curRenderer.material.shader = diffuseEmission;
		}
	}

	void setMaterialEmission(Renderer curRenderer, float param) {
		// param is the grey level of the emission color; Update passes values from 0 to 0.5.
		curRenderer.material.SetColor("_Emission", new Color(param, param, param, 1));
	}

	void restoreMaterial(Renderer curRenderer, float param) {
		if (sharedMaterials.ContainsKey(curRenderer)) {
			// Assigning the saved array puts the shared materials back in place of the
			// per-renderer instances made while highlighted.
			curRenderer.materials = sharedMaterials[curRenderer];
		}
	}

	public Vector2 GetCenterPositionMap() {
		// Center in world units: for mapX = 2 and a rotated footprint 3 wide, x = (2 + 1.5) *
		// UNIT_SIZE.
		return new Vector2((mapX + GetDimensions().x / 2f) * Constants.UNIT_SIZE, (mapY + GetDimensions().y / 2f) * Constants.UNIT_SIZE);
	}

	public Point GetDimensions() {
		CBuilding cBuilding = GameUtils.GetBuildingById(type);
		// At no rotation or 180° the footprint is width by height; at the two quarter turns the
		// axes swap, so a 3x1 building covers 1x3 cells.
		return new Point(_rotation == Constants.ROTATION_NONE || _rotation == Constants.ROTATION_180 ? cBuilding.width : cBuilding.height,
		                 _rotation == Constants.ROTATION_NONE || _rotation == Constants.ROTATION_180 ? cBuilding.height : cBuilding.width);
	}

	public Point[] GetEdges() {
		Point[] arr = new Point[4];
		// Inclusive corner cells: at (5, 2) with dimensions 3x2 they are (5,2), (7,2), (5,3) and
		// (7,3).
		arr [0] = new Point(mapX, mapY);
		arr [1] = new Point(mapX + GetDimensions().x - 1, mapY);
		arr [2] = new Point(mapX, mapY + GetDimensions().y - 1);
		arr [3] = new Point(mapX + GetDimensions().x - 1, mapY + GetDimensions().y - 1);
		return arr;
	}

	#endregion

	void updatePosition() {
		// Placement is checked before the background colors are chosen, so the green/red tint
		// always matches the new cell.
		checkPlacement();
		if (backgroundMesh != null) {
			backgroundMesh.renderer.material.color = (canPlace) ? canPlaceColor : cannotPlaceColor;
			backgroundMesh2.renderer.material.color = (canPlace) ? canPlaceColor2 : cannotPlaceColor2;
		}

		CBuilding cBuilding = GameUtils.GetBuildingById(type);
		float x = mapX * Constants.UNIT_SIZE;
		float z = mapY * Constants.UNIT_SIZE;
		// Cell corner plus half the rotated footprint; the building's pivot is its center.
		if (_rotation == Constants.ROTATION_NONE || _rotation == Constants.ROTATION_180) {
			x += cBuilding.width * Constants.UNIT_SIZE / 2;
			z += cBuilding.height * Constants.UNIT_SIZE / 2;
		} else {
			x += cBuilding.height * Constants.UNIT_SIZE / 2;
			z += cBuilding.width * Constants.UNIT_SIZE / 2;
		}

		// set position, raised if highlighted
		transform.localPosition = new Vector3(x, backgroundMesh != null && backgroundMesh.renderer.enabled ? DIFF_HEIGHT : 0, z);
		// The rotation index counts quarter turns.
		transform.localRotation = Quaternion.Euler(0, _rotation * 90, 0);

		if (sign != null) {
			float rot = 40;
			float angle = (0.6f + _rotation * 0.5f) * Mathf.PI;
			float r = 0.55f;
			// The sign sits on a circle of radius 0.55 around the center, its angle moving by half
			// π for each rotation step.
			sign.gameObject.transform.localPosition = new Vector3(Mathf.Cos(angle) * r, 0,
			                                                      Mathf.Sin(angle) * r);
			// The sign is a child of the rotated building, so subtracting the building's 90° per
			// step keeps its world yaw at 40°.
			sign.gameObject.transform.localRotation = Quaternion.Euler(0, rot - _rotation * 90, 0);
		}
	}

	public void SetPosition(int x, int y) {
		mapX = x;
		mapY = y;

		// set real position to be at the corner
		realX = x * Constants.UNIT_SIZE;
		realY = y * Constants.UNIT_SIZE;
		
		updatePosition();
	}
	
	public void SetRealPosition(float x, float y) {
		realX = x;
		realY = y;

		// Floor makes any point inside a cell map to that cell, including negative coordinates.
		mapX = Mathf.RoundToInt(Mathf.Floor(x / Constants.UNIT_SIZE));
		mapY = Mathf.RoundToInt(Mathf.Floor(y / Constants.UNIT_SIZE));
		
		updatePosition();
	}

	public void SetRealPositionMid(float x, float y) {
		// The given point is the footprint's center, so half the rotated size is taken off before
		// snapping to get the corner.
		x -= Constants.UNIT_SIZE * GetDimensions().x / 2;
		y -= Constants.UNIT_SIZE * GetDimensions().y / 2;
		realX = x;
		realY = y;
				
		// Rounding instead of flooring snaps the center to the nearest fit: for a 2x2 footprint at
		// x = 3.1 units, the corner is at 2.1 and rounds to cell 2.
		mapX = Mathf.RoundToInt(x / Constants.UNIT_SIZE);
		mapY = Mathf.RoundToInt(y / Constants.UNIT_SIZE);
		
		updatePosition();
	}

	public bool AddRealPosition(float x, float y) {
		int oldMapX = mapX;
		int oldMapY = mapY;
		// realX/realY accumulate drags at sub-cell precision while mapX/mapY only step when a cell
		// boundary is crossed.
		realX += x;
		realY += y;
		mapX = Mathf.RoundToInt(Mathf.Floor(realX / Constants.UNIT_SIZE));
		mapY = Mathf.RoundToInt(Mathf.Floor(realY / Constants.UNIT_SIZE));
		
		updatePosition();
		// True only when the drag moved the building into another cell.
		return mapX != oldMapX || mapY != oldMapY;
	}

	public void SetRotation(int rotation) {
		CBuilding cBuilding = GameUtils.GetBuildingById(type);
		// Half-rotating buildings have fewer distinct rotations, and the modulo folds larger
		// indices back into range.
		int numRotations = cBuilding.half_rotate ? Constants.NUM_ROTATIONS_HALF : Constants.NUM_ROTATIONS;
		this._rotation = rotation % numRotations;
		// Take care of negatives (applicable for external calls)
		if (this._rotation < 0) {
			// C# % keeps the sign of the dividend: with 4 rotations, -1 % 4 is -1, and this makes
			// it 3.
			this._rotation += numRotations;
		}

		updatePosition ();
	}

	public int GetPathfindingValue(int x, int y) {
		return GameUtils.GetPathfindingValue (x, y, type, GetDimensions ());
	}

	public Point GetPosition() {
		return new Point(mapX, mapY);
	}

	public int GetRotation() {
		return _rotation;
	}

	public void AddRotation(bool plus) {
		// Stepping forward or back goes through SetRotation, so wrapping and the position update
		// happen there.
		SetRotation(_rotation + (plus ? 1 : -1));
		CBuilding cBuilding = GameUtils.GetBuildingById(type);
		// For a non-square footprint 3 cells wide, the cell is shifted one step diagonally so the
		// building turns about the same center: a 3x1 at (4,4) centered at (5.5, 4.5) becomes 1x3
		// at (5,3), centered at (5.5, 4.5).
		if (cBuilding.width == 3 && cBuilding.width != cBuilding.height) {
			if (_rotation == Constants.ROTATION_NONE || _rotation == Constants.ROTATION_180) {
				SetPosition(mapX - 1, mapY + 1);
			} else {
				SetPosition(mapX + 1, mapY - 1);
			}
		}
	}

	void Update() {
		if (isHighlighted) {
			// Slowly pulse the emission
			emission += Time.deltaTime * EMISSION_SPEED;
			// Keeping the phase in [0, 2π) stops it from growing without bound; the resulting grey
			// level swings between 0 and 0.5.
			emission = Mathf.Repeat(emission, 2 * Mathf.PI);
			forAllRenderer(transform, setMaterialEmission, .25f * (Mathf.Sin(emission) + 1f));
		}
	}

	public void Highlight() {
		// A second call would overwrite the saved originals with the already-highlighted
		// materials, so repeat calls do nothing.
		if (isHighlighted) {
			return;
		}
		
		sharedMaterials = new Dictionary<Renderer, Material[]>();
		forAllRenderer(saveMaterial);
		forAllRenderer(setHighlightMaterial);
		isHighlighted = true;
	}

	public void Unhighlight() {
		if (!isHighlighted) {
			return;
		}
		
		// Only renderers saved by Highlight are restored; any added since keep what they have.
		forAllRenderer(restoreMaterial);
		isHighlighted = false;
	}

	public void ShowBackgroundMesh() {
		if (backgroundMesh == null) {
			// The background is built lazily on first show and reused until HideBackgroundMesh
			// destroys it.
			createBackgroundMesh();
		}
		backgroundMesh.renderer.enabled = true;
		// Repositions so the building is lifted by DIFF_HEIGHT while the background is visible.
		updatePosition();
	}
	
	public void HideBackgroundMesh() {
		if (backgroundMesh != null) {
			Destroy(backgroundMesh);
			// The fields are nulled right away because Destroy is deferred, so updatePosition
			// below already sees no background and lowers the building.
			backgroundMesh = null;
			Destroy(backgroundMesh2);
			backgroundMesh2 = null;
			EventManager.instance.TriggerEvent(new OnScreenHintEvent("Hide"));
		}
		updatePosition();
	}
	
	public void SetMaterialsAlphatest() {
		// Get rid of particles
		while (true) {
			GameObject particleObject = Utils.GetObjectByNameFragment(gameObject, "particle");
			if (particleObject == null) {
				break;
			}
			// DestroyImmediate is needed because Destroy is deferred and the next lookup would
			// find the same object again, looping forever.
			DestroyImmediate (particleObject);
		}
		
		// Update the materials to be faster shaders
		forAllRenderer(setMaterialAlphatest);
	}

	void createBackgroundMesh() {
		if (backgroundMesh == null) {
			// Create mesh child
			backgroundMesh = new GameObject("Background");
			backgroundMesh.transform.parent = this.transform;
			backgroundMesh.transform.localPosition = new Vector3(0, 0, 0);
			backgroundMesh.transform.localRotation = Quaternion.identity;
			backgroundMesh.AddComponent<MeshFilter>();
			backgroundMesh.AddComponent<MeshRenderer>();
			backgroundMesh.renderer.enabled = true;
			
			// Update background mesh
			Mesh mesh = new Mesh();
			mesh.vertices = getBackgroundVertices(false);
			// Fan triangulation from vertex 0: four corners give triangles (0,2,1) and (0,3,2).
			int[] tri = new int[(mesh.vertices.Length - 2) * 3];
			for (int i = 2; i < mesh.vertices.Length; i++) {
				tri[(i - 2) * 3 + 0] = 0;
				tri[(i - 2) * 3 + 1] = i;
				tri[(i - 2) * 3 + 2] = i - 1;
			}
			mesh.triangles = tri;
			Vector2[] newUV = new Vector2[mesh.vertices.Length];
			for (int i = 0; i < newUV.Length; i++) {
				// UVs use the local x/z coordinates, so the texture repeats once per unit.
				newUV[i] = new Vector2(mesh.vertices[i].x, mesh.vertices[i].z);
			}
			mesh.uv = newUV;
			mesh.RecalculateNormals();
			backgroundMesh.GetComponent<MeshFilter>().mesh = mesh;
			backgroundMesh.renderer.material = Resources.Load<Material>("BuildingBackgroundMat");
			backgroundMesh.renderer.material.color = canPlace ? canPlaceColor : cannotPlaceColor;
			backgroundMesh.layer = Constants.LAYER_BUILDING_SELECTIONS;

			// Edge background mesh
			backgroundMesh.AddComponent<BoxCollider>();
			mesh = new Mesh();
			mesh.vertices = getBackgroundVertices(true);
			// The edge mesh reuses the same triangle and UV arrays; only its vertices differ.
			mesh.triangles = tri;
			mesh.uv = newUV;
			mesh.RecalculateNormals();

			// Create mesh child
			backgroundMesh2 = new GameObject("Background2");
			backgroundMesh2.transform.parent = this.transform;
			backgroundMesh2.transform.localPosition = new Vector3(0, 0, 0);
			backgroundMesh2.transform.localRotation = Quaternion.identity;
			backgroundMesh2.AddComponent<MeshFilter>();
			backgroundMesh2.AddComponent<MeshRenderer>();
			backgroundMesh2.renderer.enabled = true;
			
			// Update background mesh
			backgroundMesh2.GetComponent<MeshFilter>().mesh = mesh;
			backgroundMesh2.renderer.material = Resources.Load<Material>("BuildingBackgroundMat2");
			backgroundMesh2.renderer.material.color = canPlace ? canPlaceColor2 : cannotPlaceColor2;
			backgroundMesh2.layer = Constants.LAYER_BUILDING_SELECTIONS;
		}
	}

	Vector3[] getBackgroundVertices(bool isEdge) {
		// The fill is raised 0.001 above the edge rim, and the rim extends 0.1 beyond it, so the
		// rim shows only as a border around the fill.
		float height = BGMESH_HEIGHT + (isEdge ? 0 : 0.001f);
		float extra = isEdge ? 0.1f : 0;

		Vector3[] vertices = new Vector3[1];
		CBuilding cBuilding = GameUtils.GetBuildingById(type);
		vertices = new Vector3[4];

		// Bottom left, counter clockwise
		vertices[0] = new Vector3(-cBuilding.width / 2.0f - extra, height, -cBuilding.height / 2.0f - extra);
		vertices[1] = new Vector3( cBuilding.width / 2.0f + extra, height, -cBuilding.height / 2.0f - extra);
		vertices[2] = new Vector3( cBuilding.width / 2.0f + extra, height,  cBuilding.height / 2.0f + extra);
		vertices[3] = new Vector3(-cBuilding.width / 2.0f - extra, height,  cBuilding.height / 2.0f + extra);
		return vertices;
	}

	void checkPlacement() {
		// With no mapBuildings set, placement is always refused.
		canPlace = mapBuildings != null ? mapBuildings.CanPlace (this, actionAdd) : false;
	}

	public bool CanPlace {
		get {
			return canPlace;
		}
	}

	public void AddColliders(bool markReclaim) {
		// Add rollbacks
		foreach (Transform child in transform) {
			MeshFilter meshFilter = child.gameObject.GetComponent<MeshFilter>();
			if (meshFilter != null) {
				// The rollback component is added once, even across repeated calls.
				if (markReclaim && child.gameObject.GetComponent<ObjectPoolRollback>() == null) {
					child.gameObject.AddComponent<ObjectPoolRollback>().Init();
				}
				
				// Check if the shape is a box or not
				if (meshFilter.sharedMesh.vertices.Length == 4) {
					// Add box collider
					if (child.gameObject.GetComponent<BoxCollider>() == null) {
						child.gameObject.AddComponent<BoxCollider>();
					}
				} else {
					// Add mesh collider and set mesh
					if (child.gameObject.GetComponent<MeshCollider>() == null) {
						MeshCollider meshCollider = child.gameObject.AddComponent<MeshCollider>();
						meshCollider.sharedMesh = meshFilter.sharedMesh;
					}
				}
				child.gameObject.layer = Constants.LAYER_BUILDINGS;
				child.gameObject.tag = "Building";
			}
		}
	}

	MeshRenderer[] meshRenderers;
	bool renderersShown = true;
	void checkRenderers() {
		// The renderer list is collected once, including the root object; renderers added later
		// are not covered by Show/HideRenderers.
		if (meshRenderers == null) {
			List<MeshRenderer> meshRenderersList = new List<MeshRenderer>();
			foreach(MeshRenderer meshRenderer in GetComponentsInChildren<MeshRenderer>()) {
				meshRenderersList.Add(meshRenderer);
			}
			meshRenderers = meshRenderersList.ToArray();
		}
	}

	public void ShowRenderers() {
		// renderersShown starts true, so the first ShowRenderers call does nothing.
		if (renderersShown) {
			return;
		}
		checkRenderers();
		foreach(MeshRenderer meshRenderer in meshRenderers) {
			meshRenderer.enabled = true;
		}
		renderersShown = true;
	}

	public void HideRenderers() {
		if (!renderersShown) {
			return;
		}
		checkRenderers();
		foreach(MeshRenderer meshRenderer in meshRenderers) {
			meshRenderer.enabled = false;
		}
		renderersShown = false;
	}

	public void AddSign() {
		if (sign == null) {
			// A sign is taken from the object pool once and reused; later calls only re-init it.
			GameObject gameObject = ObjectPool.Instance.GetObject("sign_nest");
			gameObject.transform.parent = transform;
			
			sign = gameObject.GetComponent<NestSignScript>();
			sign.building = this;
		}
		sign.Init();
		// Places the sign at its rotation-dependent spot.
		updatePosition();
	}

	public void RemoveSign() {
		if (sign != null) {
			Destroy(sign.gameObject);
			sign = null;
		}
	}
}
