namespace ARunGame
{
	using UnityEngine;

	/// <summary>
	/// Carried by the portal prefab: GridPortal draws the destination on its renderer.
	/// </summary>
	public class PortalHelper : MonoBehaviour, IPortalHelper
	{
		public Renderer GetPortalRenderer()
		{
			return GetComponentInChildren<Renderer>();
		}
	}
}
