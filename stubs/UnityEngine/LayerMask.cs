// Stands in for Unity's engine type UnityEngine.LayerMask: layer names to numbers, with Unity's built-in layers.
namespace UnityEngine
{
	public struct LayerMask
	{
		static readonly string[] s_arrBuiltinLayers = { "Default", "TransparentFX", "Ignore Raycast", "", "Water", "UI" };

		public int value;

		public static implicit operator int(LayerMask mask) => mask.value;

		public static int NameToLayer(string layerName) => string.IsNullOrEmpty(layerName) ? -1 : System.Array.IndexOf(s_arrBuiltinLayers, layerName);
	}
}
