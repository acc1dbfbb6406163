// Stands in for UnityEngine.Material: holds a material's named properties (floats, colours, textures,
// texture offsets) and its render queue; nothing is drawn.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Material : Object
	{
		Dictionary<string, float> m_dicFloats = new Dictionary<string, float>();
		Dictionary<string, Color> m_dicColors = new Dictionary<string, Color>();
		Dictionary<string, Texture> m_dicTextures = new Dictionary<string, Texture>();
		Dictionary<string, Vector2> m_dicTextureOffsets = new Dictionary<string, Vector2>();

		// The renderer that made this material as its own copy (Renderer.material), if any.
		internal Renderer m_owner;

		public int renderQueue { get; set; } = 2000;
		public string shaderName { get; private set; }

		// A material on the standard shader: a white _Color and an empty _MainTex.
		public Material() : this("Standard")
		{
		}

		public Material(string shaderName)
		{
			this.shaderName = shaderName;
			// Every shader name gets the same _Color and _MainTex properties in this stub, whereas
			// in Unity a material's properties come from its shader.
			m_dicColors["_Color"] = Color.white;
			m_dicTextures["_MainTex"] = null;
			m_dicTextureOffsets["_MainTex"] = Vector2.zero;
		}

		public Material(Material source)
		{
			CopyPropertiesFromMaterial(source);
			shaderName = source.shaderName;
			name = source.name;
		}

		// Instantiate: a copy with dictionaries of its own, owned by no renderer.
		protected internal override Object CloneObject()
		{
			return new Material(this);
		}

		public void CopyPropertiesFromMaterial(Material source)
		{
			m_dicFloats = new Dictionary<string, float>(source.m_dicFloats);
			m_dicColors = new Dictionary<string, Color>(source.m_dicColors);
			m_dicTextures = new Dictionary<string, Texture>(source.m_dicTextures);
			m_dicTextureOffsets = new Dictionary<string, Vector2>(source.m_dicTextureOffsets);
			renderQueue = source.renderQueue;
		}

		public Color color
		{
			get { return GetColor("_Color"); }
			set { SetColor("_Color", value); }
		}

		public Texture mainTexture
		{
			get { return GetTexture("_MainTex"); }
			set { SetTexture("_MainTex", value); }
		}

		public Vector2 mainTextureOffset
		{
			get { return GetTextureOffset("_MainTex"); }
			set { SetTextureOffset("_MainTex", value); }
		}

		public bool HasProperty(string name)
		{
			// Any name that has ever been set through SetFloat, SetColor, SetTexture or
			// SetTextureOffset counts here; Unity's HasProperty asks the shader, so setting a name
			// does not add it there.
			return m_dicFloats.ContainsKey(name) || m_dicColors.ContainsKey(name) || m_dicTextures.ContainsKey(name);
		}

		public void SetFloat(string name, float value) { m_dicFloats[name] = value; }
		public float GetFloat(string name) { float value; return m_dicFloats.TryGetValue(name, out value) ? value : 0f; }

		public void SetColor(string name, Color value) { m_dicColors[name] = value; }
		public Color GetColor(string name) { Color value; return m_dicColors.TryGetValue(name, out value) ? value : new Color(0f, 0f, 0f, 0f); }

		public void SetTexture(string name, Texture value) { m_dicTextures[name] = value; }
		public Texture GetTexture(string name) { Texture value; return m_dicTextures.TryGetValue(name, out value) ? value : null; }

		public void SetTextureOffset(string name, Vector2 value)
		{
			if (!m_dicTextures.ContainsKey(name))
				m_dicTextures[name] = null;
			m_dicTextureOffsets[name] = value;
		}

		public Vector2 GetTextureOffset(string name) { Vector2 value; return m_dicTextureOffsets.TryGetValue(name, out value) ? value : Vector2.zero; }
	}
}
