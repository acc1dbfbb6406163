// Stands in for Unity's engine type UnityEngine.Collider: a shape rays hit; one with no size of its own is a unit box at its transform.
namespace UnityEngine
{
	public class Collider : Component
	{
		public bool enabled { get; set; } = true;

		internal virtual Vector3 LocalCenter => Vector3.zero;
		internal virtual Vector3 LocalSize => Vector3.one;

		// The world-space box around the collider's local box.
		public Bounds bounds
		{
			get
			{
				Matrix4x4 toWorld = transform.localToWorldMatrix;
				Vector3 extents = LocalSize * 0.5f;
				var result = new Bounds(toWorld.MultiplyPoint3x4(LocalCenter), Vector3.zero);
				for (int corner = 0; corner < 8; corner++)
				{
					var offset = new Vector3((corner & 1) == 0 ? -extents.x : extents.x, (corner & 2) == 0 ? -extents.y : extents.y, (corner & 4) == 0 ? -extents.z : extents.z);
					result.Encapsulate(toWorld.MultiplyPoint3x4(LocalCenter + offset));
				}
				return result;
			}
		}
	}
}
