// Stands in for UnityEngine.CanvasGroup: the alpha and interaction switches of a group of UI elements.
namespace UnityEngine
{
	public sealed class CanvasGroup : Behaviour
	{
		public float alpha { get; set; } = 1f;
	}
}
