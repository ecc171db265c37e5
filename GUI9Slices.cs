/*
 * Stretches a quad to a new size while keeping its border areas. It reads the size and corner UVs
 * of the quad on this object's MeshFilter, builds a 16-vertex mesh of four quads, and shows that
 * mesh through a child object that uses the same material. Init lays out the quads and their UVs
 * for a requested width and height. The quads are cut at x = leftEdge plus the stretched span and
 * at y = -(topEdge plus the stretched span), so the right column is rightEdge wide and the bottom
 * row is botEdge high. Init needs the mesh that Awake builds, so it can only be called after
 * Awake.
 */
using UnityEngine;

public class GUI9Slices : MonoBehaviour {

	public float leftEdge;
	public float rightEdge;
	public float topEdge;
	public float botEdge;
	public bool isHorizontal;

	private Vector2 dimensions;
	private Vector2 uvTopLeft;
	private Vector2 uvTopRight;
	private Vector2 uvBotLeft;
	private Vector2 uvBotRight;
	private Mesh mesh;
	private GameObject childObject;

	/// <summary>
	/// Four quads of four vertices each; the triangle table and every index written in Init assume
	/// exactly 16.
	/// </summary>
	private int NUM_VERTICES = 16;

	private Vector2 lerp2(Vector2 frm, Vector2 to, float perc) {
		return Vector2.Lerp(frm, to, perc);
	}

	/// <summary>
	/// Takes size and UVs from the existing quad, then hides its renderer so only the child's mesh
	/// is drawn. uv indices 0, 1, 2 and 3 are read as bottom-left, bottom-right, top-left and
	/// top-right, so the source mesh needs at least four UVs in that order.
	/// </summary>
	public void Awake() {
		Mesh mm = GetComponent<MeshFilter>().mesh;
		dimensions = new Vector2(mm.bounds.size.x, mm.bounds.size.y);

		uvTopLeft = mm.uv[2];
		uvTopRight = mm.uv[3];
		uvBotLeft = mm.uv[0];
		uvBotRight = mm.uv[1];

		mesh = new Mesh();
		Vector3[] vertices = new Vector3[NUM_VERTICES];
		for (int i=0; i<NUM_VERTICES; i++) {
			vertices[i] = new Vector3();
		}
		
		Vector2[] uvs = new Vector2[NUM_VERTICES];
		for (int i=0; i<NUM_VERTICES; i++) {
			uvs[i] = new Vector2();
		}

		// From each quad's base index b, the vertices run top-left, top-right, bottom-left,
		// bottom-right, and the quad is split into triangles (b+2,b+1,b+3) and (b+2,b,b+1).
		int[] triangles = {
			2,1,3,
			2,0,1,
			
			6,5,7,
			6,4,5,
			
			10,9,11,
			10,8,9,
			
			14,13,15,
			14,12,13
		};
		
		mesh.vertices = vertices;
		mesh.triangles = triangles;
		mesh.uv = uvs;
		
		renderer.enabled = false;
		childObject = new GameObject("ChildObject");
		childObject.transform.parent = transform;
		childObject.transform.localPosition = new Vector3(0,0,0);
		childObject.transform.localRotation = Quaternion.identity;
		childObject.AddComponent<MeshFilter>().mesh = mesh;
		childObject.AddComponent<MeshRenderer>();
		childObject.renderer.material = renderer.material;
			
		Init(dimensions.x, dimensions.y);
	}
	
	public void Init(float width, float height) {
		Vector3[] vertices = mesh.vertices;
		Vector2[] uvs = mesh.uv;
		
		// width and height become the stretchable middle span. With left and right edges of 10 on
		// a width of 100 the span is 80; a negative result is clamped to 0.
		width = width - (leftEdge+rightEdge);
		height = height - (topEdge+botEdge);
		
		if (width < 0) width = 0;
		if (height < 0) height = 0;

		// row 1
		vertices[0] = new Vector3(0, 0, 0);
		// With vertices[0] above, the origin is the top-left corner: x grows right and y grows
		// down as negative values.
		vertices[1] = new Vector3(leftEdge+width, 0, 0);
		vertices[2] = new Vector3(0, -(topEdge+height), 0);
		vertices[3] = new Vector3(leftEdge+width, -(topEdge+height), 0);

		vertices[4] = new Vector3(leftEdge+width, 0, 0);
		vertices[5] = new Vector3(leftEdge+width+rightEdge, 0, 0);
		vertices[6] = new Vector3(leftEdge+width, -(topEdge+height), 0);
		vertices[7] = new Vector3(leftEdge+width+rightEdge, -(topEdge+height), 0);

		// row 2
		vertices[8] = new Vector3(0, -(topEdge+height), 0);
		// The bottom row shares the split line as its top edge and ends at
		// -(topEdge+height+botEdge).
		vertices[9] = new Vector3(leftEdge+width, -(topEdge+height), 0);
		vertices[10] = new Vector3(0, -(topEdge+height+botEdge), 0);
		vertices[11] = new Vector3(leftEdge+width, -(topEdge+height+botEdge), 0);

		vertices[12] = new Vector3(leftEdge+width, -(topEdge+height), 0);
		vertices[13] = new Vector3(leftEdge+width+rightEdge, -(topEdge+height), 0);
		vertices[14] = new Vector3(leftEdge+width, -(topEdge+height+botEdge), 0);
		vertices[15] = new Vector3(leftEdge+width+rightEdge, -(topEdge+height+botEdge), 0);
		
		// row 1
		uvs[0] = new Vector2(
			uvTopLeft.x,
			uvTopLeft.y);

		// Each UV interpolates between the source corner UVs by the fraction of the original size
		// where its vertex lies. With dimensions.x 100 and left plus span 90, uvs[1] lies 0.9 of
		// the way from top-left to top-right. Vector2.Lerp clamps that fraction to [0,1].
		uvs[1] = new Vector2(					
			lerp2(uvTopLeft, uvTopRight, (leftEdge+width)/dimensions.x).x,			
			lerp2(uvTopLeft, uvTopRight, (leftEdge+width)/dimensions.x).y);
		
		uvs[2] = new Vector2(
			lerp2(uvTopLeft, uvBotLeft, (topEdge+height)/dimensions.y).x,
			lerp2(uvTopLeft, uvBotLeft, (topEdge+height)/dimensions.y).y);

		// Interior corners take two steps: interpolate down the left and right edges by the
		// vertical fraction, then across between those two points by the horizontal fraction.
		Vector2 temp = lerp2(uvTopRight, uvBotRight, (topEdge+height)/dimensions.y);
		uvs[3] = new Vector2(
			lerp2(uvs[2], temp, (leftEdge+width)/dimensions.x).x,
			lerp2(uvs[2], temp, (leftEdge+width)/dimensions.x).y);

		// Right-column UVs are measured inward from the right edge by rightEdge/dimensions.x. At
		// the original size the seam matches uvs[1]: 10/100 from the right is 0.9 from the left.
		uvs[4] = new Vector2(
			lerp2(uvTopRight, uvTopLeft, rightEdge/dimensions.x).x,
			lerp2(uvTopRight, uvTopLeft, rightEdge/dimensions.x).y);
		
		uvs[5] = new Vector2(
			uvTopRight.x,
			uvTopRight.y);
		
		temp = lerp2(uvBotRight, uvBotLeft, rightEdge/dimensions.x);
		uvs[6] = new Vector2(
			lerp2(uvs[4], temp, (topEdge+height)/dimensions.y).x,
			lerp2(uvs[4], temp, (topEdge+height)/dimensions.y).y);
		
		uvs[7] = new Vector2(
			lerp2(uvTopRight, uvBotRight, (topEdge+height)/dimensions.y).x,
			lerp2(uvTopRight, uvBotRight, (topEdge+height)/dimensions.y).y);
			
		// row 2
		uvs[8] = new Vector2(
			lerp2(uvBotLeft, uvTopLeft, botEdge/dimensions.y).x,
			lerp2(uvBotLeft, uvTopLeft, botEdge/dimensions.y).y);
		
		// Bottom-row UVs are measured upward from the bottom edge by botEdge/dimensions.y.
		temp = lerp2(uvBotRight, uvTopRight, botEdge/dimensions.y);		
		uvs[9] = new Vector2(
			lerp2(uvs[8], temp, (leftEdge+width)/dimensions.x).x,
			lerp2(uvs[8], temp, (leftEdge+width)/dimensions.x).y);

		uvs[10] = new Vector2(
			uvBotLeft.x,
			uvBotLeft.y);
		
		uvs[11] = new Vector2(
			lerp2(uvBotLeft, uvBotRight, (leftEdge+width)/dimensions.x).x,
			lerp2(uvBotLeft, uvBotRight, (leftEdge+width)/dimensions.x).y);

		// The bottom-right quad is filled out of index order because uvs[12] is interpolated from
		// uvs[14].
		uvs[15] = new Vector2(
			uvBotRight.x,
			uvBotRight.y);

		uvs[13] = new Vector2(
			lerp2(uvBotRight, uvTopRight, botEdge/dimensions.y).x,
			lerp2(uvBotRight, uvTopRight, botEdge/dimensions.y).y);

		uvs[14] = new Vector2(
			lerp2(uvBotRight, uvBotLeft, rightEdge/dimensions.x).x,
			lerp2(uvBotRight, uvBotLeft, rightEdge/dimensions.x).y);
		
		temp = lerp2(uvTopRight, uvTopLeft, rightEdge/dimensions.x);
		uvs[12] = new Vector2(
			lerp2(uvs[14], temp, botEdge/dimensions.y).x,
			lerp2(uvs[14], temp, botEdge/dimensions.y).y);

		// In Unity, mesh.vertices and mesh.uv return copies, so the edited arrays must be assigned
		// back for the change to show.
		mesh.vertices = vertices;
		mesh.uv = uvs;
	}
}
