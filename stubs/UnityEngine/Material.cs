// Stand-in for the engine: Material and Shader; they keep their values and draw nothing.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Material : Object
	{
		Dictionary<string, object> m_Values = new Dictionary<string, object>();

		Material() { }

		public Material(Shader shader) { this.shader = shader; }

		public Material(Material source)
		{
			shader = source.shader;
			name = source.name;
			m_Values = new Dictionary<string, object>(source.m_Values);
		}

		public Shader shader { get; set; }

		public Color color { get { return Get("_Color", Color.white); } set { m_Values["_Color"] = value; } }
		public Texture mainTexture { get { return Get<Texture>("_MainTex", null); } set { m_Values["_MainTex"] = value; } }
		public Vector2 mainTextureOffset { get { return Get("_MainTex_offset", Vector2.zero); } set { m_Values["_MainTex_offset"] = value; } }

		T Get<T>(string key, T fallback)
		{
			object v;
			return m_Values.TryGetValue(key, out v) && v is T ? (T)v : fallback;
		}

		public void SetColor(string propertyName, Color color) { m_Values[propertyName] = color; }
		public void SetFloat(string propertyName, float value) { m_Values[propertyName] = value; }
		public void SetTexture(string propertyName, Texture texture) { m_Values[propertyName] = texture; }

		internal override Object CloneAsset()
		{
			Material copy = (Material)base.CloneAsset();
			copy.m_Values = new Dictionary<string, object>(m_Values);
			return copy;
		}
	}

	public sealed class Shader : Object
	{
		static readonly Dictionary<string, Shader> s_Shaders = new Dictionary<string, Shader>();

		Shader() { }

		// No shaders are compiled here; each name gives one shader object of that name.
		public static Shader Find(string name)
		{
			// An unknown name still yields a shader here, unlike Unity, whose Shader.Find returns
			// null when no shader has that name.
			if (name == null) return null;
			lock (s_Shaders)
			{
				Shader s;
				if (!s_Shaders.TryGetValue(name, out s) || !IsAlive(s))
				{
					s = new Shader();
					s.name = name;
					s_Shaders[name] = s;
				}
				return s;
			}
		}
	}
}
