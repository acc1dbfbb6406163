// Stands in for UnityEngine.MaterialPropertyBlock: per-renderer property overrides (floats, colours).
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// Holds only floats and colours, whereas Unity's block also takes textures, vectors and
	/// matrices and has Clear and isEmpty.
	/// </summary>
	public sealed class MaterialPropertyBlock
	{
		internal Dictionary<string, float> m_dicFloats = new Dictionary<string, float>();
		internal Dictionary<string, Color> m_dicColors = new Dictionary<string, Color>();

		public void SetFloat(string name, float value) { m_dicFloats[name] = value; }
		public float GetFloat(string name) { float value; return m_dicFloats.TryGetValue(name, out value) ? value : 0f; }

		public void SetColor(string name, Color value) { m_dicColors[name] = value; }
		public Color GetColor(string name) { Color value; return m_dicColors.TryGetValue(name, out value) ? value : new Color(0f, 0f, 0f, 0f); }

		internal void CopyFrom(MaterialPropertyBlock source)
		{
			m_dicFloats = new Dictionary<string, float>(source.m_dicFloats);
			m_dicColors = new Dictionary<string, Color>(source.m_dicColors);
		}
	}
}
