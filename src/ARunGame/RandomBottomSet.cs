namespace ARunGame
{
	using System.Collections.Generic;

	/// <summary>
	/// Bottom types with their probabilities, filled by Lua. Nothing in C# draws from it yet.
	/// </summary>
	public class RandomBottomSet
	{
		private List<int> m_lstBottoms = new List<int>();
		private List<int> m_lstProbabilities = new List<int>();

		public void AddBottom(int bottom, int probability)
		{
			m_lstBottoms.Add(bottom);
			m_lstProbabilities.Add(probability);
		}
	}
}
