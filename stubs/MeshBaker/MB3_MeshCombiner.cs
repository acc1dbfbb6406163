// Stands in for MeshBaker's DigitalOpus.MB.Core.MB3_MeshCombiner (merges many meshes into one): keeps
// the set of objects in the combined mesh and how often it was applied; no mesh is built.
using System.Collections.Generic;
using UnityEngine;

namespace DigitalOpus.MB.Core
{
	public class MB3_MeshCombiner
	{
		public delegate void GenerateUV2Delegate(Mesh m, float hardAngle, float packMargin);

		List<GameObject> m_lstCombined = new List<GameObject>();

		public virtual MB_RenderType renderType { get; set; }
		public int applyCount { get; private set; }

		public List<GameObject> GetObjectsInCombined()
		{
			return new List<GameObject>(m_lstCombined);
		}

		public bool CombinedMeshContains(GameObject go)
		{
			return m_lstCombined.Contains(go);
		}

		// Deletes first, then adds. As in MeshBaker, a call that deletes an object not in the mesh or
		// adds one already there (and not deleted by the same call) logs an error and changes nothing.
		public virtual bool AddDeleteGameObjects(GameObject[] gos, GameObject[] deleteGOs, bool disableRendererInSource)
		{
			List<GameObject> lstDelete = new List<GameObject>(deleteGOs ?? new GameObject[0]);
			foreach (GameObject go in lstDelete)
			{
				if (!m_lstCombined.Contains(go))
				{
					Debug.LogError("Trying to delete an object that is not in the combined mesh: " + go);
					return false;
				}
			}
			List<GameObject> lstAdd = new List<GameObject>();
			foreach (GameObject go in gos ?? new GameObject[0])
			{
				if (lstAdd.Contains(go) || (m_lstCombined.Contains(go) && !lstDelete.Contains(go)))
				{
					Debug.LogError("Object " + go + " has already been added to the combined mesh");
					return false;
				}
				lstAdd.Add(go);
			}
			m_lstCombined.RemoveAll(go => lstDelete.Contains(go));
			foreach (GameObject go in lstAdd)
			{
				m_lstCombined.Add(go);
				Renderer renderer = go.GetComponent<Renderer>();
				if (disableRendererInSource && renderer != null)
					renderer.enabled = false;
			}
			return true;
		}

		public virtual bool UpdateGameObjects(GameObject[] gos)
		{
			foreach (GameObject go in gos)
			{
				if (!m_lstCombined.Contains(go))
				{
					Debug.LogError("Object " + go + " is not in the combined mesh");
					return false;
				}
			}
			return true;
		}

		public virtual void Apply(GenerateUV2Delegate uv2GenerationMethod)
		{
			applyCount++;
		}
	}
}
