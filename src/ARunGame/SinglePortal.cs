namespace ARunGame
{
	using UnityEngine;

	/// <summary>
	/// Where a portal leads: the exit branch's map, which starts at the run distance of the
	/// portal.
	/// </summary>
	public class SinglePortal
	{
		public SinglePortal(Vector3 entrance, SingleSceneMap targetMap)
		{
			Entrance = entrance;
			TargetMap = targetMap;
		}

		/// <summary>
		/// The track point of the portal, in world space.
		/// </summary>
		public Vector3 Entrance { get; private set; }

		public SingleSceneMap TargetMap { get; private set; }
	}
}
