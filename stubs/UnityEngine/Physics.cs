// Stands in for Unity's engine type UnityEngine.Physics: raycasts against the world bounds of the enabled colliders of active objects.
namespace UnityEngine
{
	public class Physics
	{
		const int IgnoreRaycastLayer = 2;

		public static bool Raycast(Ray ray, out RaycastHit hitInfo) => Raycast(ray, out hitInfo, float.PositiveInfinity);

		// The nearest hit; like Unity's default layer mask, the Ignore Raycast layer is skipped.
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
		{
			hitInfo = default;
			bool hit = false;
			foreach (GameObject go in EngineHost.s_lstGameObjects)
			{
				if (!go.activeInHierarchy || go.layer == IgnoreRaycastLayer)
					continue;
				foreach (Collider collider in go.GetComponents<Collider>())
					if (collider.enabled && collider.bounds.IntersectRay(ray, out float distance) && distance <= maxDistance && (!hit || distance < hitInfo.distance))
					{
						hitInfo = new RaycastHit { collider = collider, point = ray.GetPoint(distance), distance = distance };
						hit = true;
					}
			}
			return hit;
		}
	}
}
