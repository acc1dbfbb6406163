namespace ARunGame
{
	/// <summary>
	/// An action that takes effect once, when its delay is over.
	/// </summary>
	public abstract class EffectedMonsterAction : MonsterAction
	{
		public override void OnStart(MonsterControl control)
		{
			base.OnStart(control);
			TakeEffect(control.GetTarget());
		}

		protected abstract void TakeEffect(GridTargetAble target);
	}
}
