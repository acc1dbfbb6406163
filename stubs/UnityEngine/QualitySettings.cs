// Stands in for Unity's engine type UnityEngine.QualitySettings: the current quality level.
namespace UnityEngine
{
	public sealed class QualitySettings : Object
	{
		static int s_iLevel;

		public static int GetQualityLevel() => s_iLevel;
		public static void SetQualityLevel(int index, bool applyExpensiveChanges) => s_iLevel = index;
	}
}
