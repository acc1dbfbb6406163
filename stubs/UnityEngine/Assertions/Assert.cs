// Stands in for UnityEngine.Assertions.Assert: a failed assertion logs an assertion message (as in a
// development build, where assertions log instead of throwing).
namespace UnityEngine.Assertions
{
	public static class Assert
	{
		public static void IsTrue(bool condition, string message)
		{
			if (!condition)
				Debug.AssertFormat(false, "{0}\nAssertion failure. Value was False\nExpected: True", message);
		}
	}
}
