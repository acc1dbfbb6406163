// Stands in for UnityEngine.Renderer: the materials a renderer draws with and its property block.
// As in Unity, reading `material`/`materials` first gives this renderer its own copies of the shared
// materials; `sharedMaterial`/`sharedMaterials` give and set the shared ones.
namespace UnityEngine
{
	public class Renderer : Component
	{
		// Replaced, never changed in place, so a cloned renderer never shares edits with its original.
		Material[] m_arrSharedMaterials = new Material[0];
		MaterialPropertyBlock m_cPropertyBlock = new MaterialPropertyBlock();

		public bool enabled { get; set; } = true;

		public Material sharedMaterial
		{
			get { return m_arrSharedMaterials.Length > 0 ? m_arrSharedMaterials[0] : null; }
			set { sharedMaterials = ReplaceFirst(m_arrSharedMaterials, value); }
		}

		public Material[] sharedMaterials
		{
			get { return (Material[])m_arrSharedMaterials.Clone(); }
			set { m_arrSharedMaterials = value == null ? new Material[0] : (Material[])value.Clone(); }
		}

		public Material material
		{
			get
			{
				Material[] arrMaterials = materials;
				return arrMaterials.Length > 0 ? arrMaterials[0] : null;
			}
			set { materials = ReplaceFirst(m_arrSharedMaterials, value); }
		}

		public Material[] materials
		{
			get
			{
				Material[] arrMaterials = (Material[])m_arrSharedMaterials.Clone();
				bool bCopied = false;
				for (int i = 0; i < arrMaterials.Length; i++)
				{
					if (arrMaterials[i] == null || arrMaterials[i].m_owner == this)
						continue;
					Material copy = new Material(arrMaterials[i]);
					copy.name = arrMaterials[i].name + " (Instance)";
					copy.m_owner = this;
					arrMaterials[i] = copy;
					bCopied = true;
				}
				if (bCopied)
					m_arrSharedMaterials = (Material[])arrMaterials.Clone();
				return arrMaterials;
			}
			set
			{
				sharedMaterials = value;
				for (int i = 0; i < m_arrSharedMaterials.Length; i++)
				{
					if (m_arrSharedMaterials[i] != null)
						m_arrSharedMaterials[i].m_owner = this;
				}
			}
		}

		public void SetPropertyBlock(MaterialPropertyBlock properties)
		{
			MaterialPropertyBlock block = new MaterialPropertyBlock();
			if (properties != null)
				block.CopyFrom(properties);
			m_cPropertyBlock = block;
		}

		public void GetPropertyBlock(MaterialPropertyBlock dest)
		{
			dest.CopyFrom(m_cPropertyBlock);
		}

		static Material[] ReplaceFirst(Material[] arrMaterials, Material value)
		{
			Material[] result = arrMaterials.Length > 0 ? (Material[])arrMaterials.Clone() : new Material[1];
			result[0] = value;
			return result;
		}
	}
}
