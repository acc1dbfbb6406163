// Stands in for MeshBaker's MB3_MultiMeshBaker (component that bakes objects into combined meshes):
// hands the calls on to its MB3_MeshCombiner.
using DigitalOpus.MB.Core;
using UnityEngine;

public class MB3_MultiMeshBaker : MonoBehaviour
{
	public MB2_TextureBakeResults textureBakeResults;

	MB3_MeshCombiner m_cMeshCombiner = new MB3_MeshCombiner();

	public MB3_MeshCombiner meshCombiner
	{
		get { return m_cMeshCombiner; }
	}

	public bool CombinedMeshContains(GameObject go)
	{
		return m_cMeshCombiner.CombinedMeshContains(go);
	}

	public virtual bool AddDeleteGameObjects(GameObject[] gos, GameObject[] deleteGOs, bool disableRendererInSource)
	{
		return m_cMeshCombiner.AddDeleteGameObjects(gos, deleteGOs, disableRendererInSource);
	}

	// The flags choose which channels to refresh; here only the membership check and the count are kept.
	public virtual bool UpdateGameObjects(GameObject[] gos, bool recalcBounds, bool updateVertices, bool updateNormals, bool updateTangents, bool updateUV, bool updateUV2, bool updateUV3, bool updateUV4, bool updateColors)
	{
		return m_cMeshCombiner.UpdateGameObjects(gos);
	}

	public virtual void Apply(MB3_MeshCombiner.GenerateUV2Delegate uv2GenerationMethod)
	{
		m_cMeshCombiner.Apply(uv2GenerationMethod);
	}
}
