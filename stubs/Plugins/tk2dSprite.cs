// Stand-in for the 2D toolkit's sprite component: keeps sprite id, color, scale and its quad's vertex and uv buffers.
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The sprite art is not in the repository, so sprite names get ids from one table that grows as
/// names are asked, and every sprite is a unit quad (times scale) over the whole of its texture.
/// </summary>
public class tk2dSprite : MonoBehaviour
{
	private static readonly List<string> spriteNames = new List<string>();
	private static readonly Dictionary<string, int> spriteIds = new Dictionary<string, int>();

	private int _spriteId;
	private Color _color = Color.white;
	private Vector3 _scale = new Vector3(1f, 1f, 1f);
	private bool _enabled = true;
	private Vector3[] vertices;
	private Vector2[] uvs;

	public int spriteId
	{
		get { return _spriteId; }
		set
		{
			if (value != _spriteId) {
				_spriteId = value;
				build();
			}
		}
	}

	public Color color
	{
		get { return _color; }
		set { _color = value; }
	}

	public Vector3 scale
	{
		get { return _scale; }
		set
		{
			if (value != _scale) {
				_scale = value;
				build();
			}
		}
	}

	public bool Enabled
	{
		get { return _enabled; }
		set { _enabled = value; }
	}

	/// <summary>
	/// The id of a sprite name; a name not asked before gets the next free id.
	/// </summary>
	public int GetSpriteIdByName(string name)
	{
		if (name == null) {
			return -1;
		}
		int id;
		if (!spriteIds.TryGetValue(name, out id)) {
			id = spriteNames.Count;
			spriteNames.Add(name);
			spriteIds[name] = id;
		}
		return id;
	}

	/// <summary>
	/// The name of a sprite id; an id that no name has yet (one set in a scene) is named after its
	/// number, so that looking that name up gives the id back.
	/// </summary>
	public string GetSpriteNameById(int id)
	{
		if (id < 0) {
			return null;
		}
		while (spriteNames.Count <= id) {
			string name = "sprite" + spriteNames.Count;
			while (spriteIds.ContainsKey(name)) {
				name += "_";
			}
			spriteIds[name] = spriteNames.Count;
			spriteNames.Add(name);
		}
		return spriteNames[id];
	}

	/// <summary>
	/// Corners in the order bottom left, bottom right, top left, top right.
	/// </summary>
	public Vector3[] GetVertexBuffer()
	{
		ensureBuilt();
		return (Vector3[]) vertices.Clone();
	}

	public Vector2[] GetUvBuffer()
	{
		ensureBuilt();
		return (Vector2[]) uvs.Clone();
	}

	public void SetVertexBuffer(Vector3[] buffer)
	{
		vertices = (Vector3[]) buffer.Clone();
	}

	public void SetUvBuffer(Vector2[] buffer)
	{
		uvs = (Vector2[]) buffer.Clone();
	}

	/// <summary>
	/// width is the quad's extent along x; height and depth are the uv extents from the first to the
	/// second corner along u and along v (which one is non-zero tells how the sprite lies in its atlas).
	/// </summary>
	public void GetMeasures(out float width, out float height, out float depth)
	{
		ensureBuilt();
		width = vertices[1].x - vertices[0].x;
		height = uvs[1].x - uvs[0].x;
		depth = uvs[1].y - uvs[0].y;
	}

	private void ensureBuilt()
	{
		if (vertices == null || uvs == null) {
			build();
		}
	}

	private void build()
	{
		float halfWidth = 0.5f * _scale.x;
		float halfHeight = 0.5f * _scale.y;
		vertices = new Vector3[] {
			new Vector3(-halfWidth, -halfHeight, 0f),
			new Vector3(halfWidth, -halfHeight, 0f),
			new Vector3(-halfWidth, halfHeight, 0f),
			new Vector3(halfWidth, halfHeight, 0f)
		};
		uvs = new Vector2[] {
			new Vector2(0f, 0f),
			new Vector2(1f, 0f),
			new Vector2(0f, 1f),
			new Vector2(1f, 1f)
		};
	}
}
