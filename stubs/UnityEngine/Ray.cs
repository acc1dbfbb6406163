// Stands in for Unity's engine types UnityEngine.Ray and RaycastHit.
namespace UnityEngine
{
	public struct Ray
	{
		Vector3 m_direction;

		public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; m_direction = direction.normalized; }

		public Vector3 origin { get; set; }
		public Vector3 direction { get { return m_direction; } set { m_direction = value.normalized; } }
		public Vector3 GetPoint(float distance) => origin + m_direction * distance;
	}

	public struct RaycastHit
	{
		public Collider collider { get; internal set; }
		public Vector3 point { get; internal set; }
		public float distance { get; internal set; }
		/// <summary>
		/// Gives the collider's transform only; Unity gives the hit rigidbody's transform when
		/// there is one.
		/// </summary>
		public Transform transform => collider == null ? null : collider.transform;
	}
}
