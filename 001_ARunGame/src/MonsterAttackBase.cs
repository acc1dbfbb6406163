namespace ARunGame
{
	/// <summary>
	/// An attack a monster fires at the runner through BulletControl.
	/// </summary>
	public abstract class MonsterAttackBase
	{
		public abstract void FireAttack(GridTargetAble p, uint attack);
	}
}
