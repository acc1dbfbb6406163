// Stands in for UnityEngine.Events.UnityAction: a parameterless callback of a UnityEvent.
namespace UnityEngine.Events
{
	public delegate void UnityAction();
}
