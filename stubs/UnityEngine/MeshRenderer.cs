// Stands in for UnityEngine.MeshRenderer: draws the mesh of the object's MeshFilter (nothing is drawn here).
namespace UnityEngine
{
	public class MeshRenderer : Renderer
	{
	}
}
