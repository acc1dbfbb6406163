// Stands in for UnityEngine.UI.Selectable: a UI control that can be switched to not interactable.
namespace UnityEngine.UI
{
	public class Selectable : MonoBehaviour
	{
		public bool interactable { get; set; } = true;

		// Unity's rule: a control takes input only when interactable and active and enabled.
		public virtual bool IsInteractable()
		{
			return interactable && isActiveAndEnabled;
		}
	}
}
