// Stands in for UnityEngine.Skybox: the sky material a camera draws with.
namespace UnityEngine
{
	public sealed class Skybox : Behaviour
	{
		public Material material { get; set; }
	}
}
