// Stands in for the trail of PigeonCoopToolkit.Effects.Trails (a trail renderer): whether it is
// emitting; nothing is drawn.
using UnityEngine;

namespace PigeonCoopToolkit.Effects.Trails
{
	public class Trail : MonoBehaviour
	{
		public bool Emit = true;

		public void ClearSystem(bool emitState)
		{
			Emit = emitState;
		}
	}
}
