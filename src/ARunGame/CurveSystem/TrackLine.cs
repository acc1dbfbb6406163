namespace ARunGame.CurveSystem
{
	using UnityEngine;

	/// <summary>
	/// The straight track a map is laid along. A point on the map is given as (side, height,
	/// distance from the map's start) and lies that far from the origin along +z; the bend the
	/// player sees is the curved-world shader's (ICurveHelper), not the track's.
	/// </summary>
	public class TrackLine
	{
		private Vector3 m_v3Origin;

		public TrackLine(Vector3 origin)
		{
			m_v3Origin = origin;
		}

		public Vector3 GetWorldPos(Vector3 localPos)
		{
			return m_v3Origin + localPos;
		}
	}
}
