// Stands in for MeshBaker's MB2_TextureBakeResults (the materials a combined mesh may use): keeps them.
using UnityEngine;

public class MB2_TextureBakeResults : ScriptableObject
{
	public Material[] materials;

	// Results that let a combined mesh use the materials already on this renderer, with no atlas.
	public static MB2_TextureBakeResults CreateForMaterialsOnRenderer(Renderer r)
	{
		MB2_TextureBakeResults results = CreateInstance<MB2_TextureBakeResults>();
		results.materials = r.sharedMaterials;
		return results;
	}
}
