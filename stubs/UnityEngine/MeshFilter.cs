// Stands in for UnityEngine.MeshFilter: the mesh an object's MeshRenderer draws. As in Unity, reading
// `mesh` first gives this filter its own copy of the shared mesh.
namespace UnityEngine
{
	public sealed class MeshFilter : Component
	{
		Mesh m_mesh;

		public Mesh sharedMesh
		{
			get { return m_mesh; }
			set { m_mesh = value; }
		}

		public Mesh mesh
		{
			get
			{
				if (m_mesh != null && m_mesh.m_owner != this)
				{
					Mesh copy = new Mesh(m_mesh);
					copy.name = m_mesh.name + " Instance";
					copy.m_owner = this;
					m_mesh = copy;
				}
				return m_mesh;
			}
			set
			{
				m_mesh = value;
				if (value != null)
					value.m_owner = this;
			}
		}
	}
}
