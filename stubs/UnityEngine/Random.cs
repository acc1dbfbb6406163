// Stands in for Unity's engine type UnityEngine.Random.
namespace UnityEngine
{
	public sealed class Random
	{
		static System.Random s_random = new System.Random();

		public static void InitState(int seed) => s_random = new System.Random(seed);

		// In [0, 1], both ends included.
		public static float value => (float)(s_random.Next(0, 0x1000001) / (double)0x1000000);

		// min inclusive, max inclusive.
		public static float Range(float min, float max) => min + (max - min) * value;

		// min inclusive, max exclusive; min when max is not above it.
		public static int Range(int min, int max) => max > min ? s_random.Next(min, max) : min;
	}
}
