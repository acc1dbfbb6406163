// Stands in for UnityEngine.Mesh: vertex, normal, uv and triangle arrays (getters return copies, as in Unity).
namespace UnityEngine
{
	public sealed class Mesh : Object
	{
		// Arrays are replaced, never changed in place, so a cloned mesh never shares edits.
		Vector3[] m_arrVertices = new Vector3[0];
		Vector3[] m_arrNormals = new Vector3[0];
		Vector2[] m_arrUV = new Vector2[0];
		int[] m_arrTriangles = new int[0];

		// The filter that made this mesh as its own copy (MeshFilter.mesh), if any.
		internal MeshFilter m_owner;

		public Mesh()
		{
		}

		internal Mesh(Mesh source)
		{
			name = source.name;
			m_arrVertices = source.m_arrVertices;
			m_arrNormals = source.m_arrNormals;
			m_arrUV = source.m_arrUV;
			m_arrTriangles = source.m_arrTriangles;
		}

		// Instantiate: a copy owned by no filter.
		protected internal override Object CloneObject()
		{
			return new Mesh(this);
		}


		public Vector3[] vertices
		{
			get { return (Vector3[])m_arrVertices.Clone(); }
			set { m_arrVertices = (Vector3[])value.Clone(); }
		}

		public Vector3[] normals
		{
			get { return (Vector3[])m_arrNormals.Clone(); }
			set { m_arrNormals = (Vector3[])value.Clone(); }
		}

		public Vector2[] uv
		{
			get { return (Vector2[])m_arrUV.Clone(); }
			set { m_arrUV = (Vector2[])value.Clone(); }
		}

		public int[] triangles
		{
			get { return (int[])m_arrTriangles.Clone(); }
			set { m_arrTriangles = (int[])value.Clone(); }
		}

		public void Clear()
		{
			m_arrVertices = new Vector3[0];
			m_arrNormals = new Vector3[0];
			m_arrUV = new Vector2[0];
			m_arrTriangles = new int[0];
		}

		// Each vertex normal is the normalised sum of the face normals of the triangles using it.
		public void RecalculateNormals()
		{
			Vector3[] arrNormals = new Vector3[m_arrVertices.Length];
			for (int i = 0; i + 2 < m_arrTriangles.Length; i += 3)
			{
				int a = m_arrTriangles[i], b = m_arrTriangles[i + 1], c = m_arrTriangles[i + 2];
				Vector3 face = Vector3.Cross(m_arrVertices[b] - m_arrVertices[a], m_arrVertices[c] - m_arrVertices[a]).normalized;
				arrNormals[a] += face;
				arrNormals[b] += face;
				arrNormals[c] += face;
			}
			for (int i = 0; i < arrNormals.Length; i++)
				arrNormals[i] = arrNormals[i].normalized;
			m_arrNormals = arrNormals;
		}
	}
}
