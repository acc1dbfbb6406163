// Stands in for Unity's engine types UnityEngine.YieldInstruction and WaitForSeconds: what a coroutine may yield.
namespace UnityEngine
{
	public class YieldInstruction
	{
	}

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float m_fSeconds;

		public WaitForSeconds(float seconds) { m_fSeconds = seconds; }
	}
}
