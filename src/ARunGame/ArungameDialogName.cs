namespace ARunGame
{
	/// <summary>
	/// Dialog ids for UIManager.ShowDialog. 2 is the run's own dialog, which MainScene shows by
	/// number when a run starts.
	/// </summary>
	public static class ArungameDialogName
	{
		public const uint NetworkDialog = 3;
		public const uint SingleSceneFinish = 4;
		public const uint SingleSceneFail = 5;
		public const uint InfinityRunFinish = 6;
	}
}
