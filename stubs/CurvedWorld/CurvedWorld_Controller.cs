// Stands in for VacuumShaders.CurvedWorld.CurvedWorld_Controller (bends the world in the shaders):
// keeps the bend it is given.
using UnityEngine;

namespace VacuumShaders.CurvedWorld
{
	public class CurvedWorld_Controller : MonoBehaviour
	{
		[SerializeField]
		Vector3 m_v3Bend;

		public void SetBend(Vector3 bend)
		{
			m_v3Bend = bend;
		}

		public Vector3 GetBend()
		{
			return m_v3Bend;
		}
	}
}
