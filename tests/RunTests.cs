using System;
using ARunGame;
using U3DTools.Assets;
using U3DTools.UISystem;
using U3DTools.Utility;
using UnityEngine;
using VacuumShaders.CurvedWorld;
using Xunit;

public class RunTests
{
	const float FRAME = 0.1f;

	// A booted game with the march-in over: the runner has started on the scene's first map.
	// The maps are drawn from a fixed seed.
	static PlayerControl Start(uint sceneID)
	{
		TestGame.Boot();
		UnityEngine.Random.InitState(1);
		if (sceneID == 0) MainScene.instance.StartInfinityGameRun();
		else MainScene.instance.StartSceneGameRun(sceneID);
		for (int i = 0; i < 200 && GameManager.instance.playerControl.GetRunDistance() == 0; ++i) EngineHost.RunFrame(1 / 30f);
		return GameManager.instance.playerControl;
	}

	static void RunUntil(Func<bool> done)
	{
		for (int i = 0; i < 3000 && !done(); ++i) EngineHost.RunFrame(FRAME);
		Assert.True(done());
	}

	// Takes every obstacle and standing target off the runner's map, and the bullets in flight.
	static void ClearTrack()
	{
		GameManager.instance.bulletControl.Dispose();
		SingleSceneMap map = GameManager.instance.mapManager.GetCurrentSceneMap();
		foreach (GridBlockBase block in map.GetBlocks().ToArray())
			if (block is GridObstacle || block is GridBreakAble) map.RemoveBlock(block);
	}

	static CameraEffectHelper CameraEffects()
	{
		return GameObject.Find("MainCamera").GetComponent<CameraEffectHelper>();
	}

	static object Cached(string name)
	{
		return UICachedData.instance.GetValue(Convert.ToUInt32(LuaManagerHelper.instance.CallLuaFunc("GetCacheDataID", name)));
	}

	[Fact]
	public void EndlessRunEndsOnObstaclesAndIsSettled()
	{
		PlayerControl player = Start(0);
		uint goldBefore = PlayerManager.instance.Gold;
		// The side buildings are baked into one mesh while they are on the map.
		SingleSceneMap map = GameManager.instance.mapManager.GetCurrentSceneMap();
		GridBlockBase building = map.GetBlocks().Find(b => b.Data == null);
		GameObject model = building.GetTrans().gameObject;
		MB3_MultiMeshBaker baker = GameObject.Find("MeshBaker_1").GetComponent<MB3_MultiMeshBaker>();
		Assert.True(baker.CombinedMeshContains(model));
		// In the right lane only the obstacles hurt (10 of the 100 energy each); the gold there is picked up.
		InputManager.instance.SetXAxis(1);
		RunUntil(() => !map.GetBlocks().Contains(building));
		Assert.False(baker.CombinedMeshContains(model));
		RunUntil(() => UIManager.instance.LastDialog == ArungameDialogName.NetworkDialog);
		Assert.Equal(10u, player.InjureCount);
		Assert.True(player.TotalGainedGold > 0);
		uint distance = player.GetRunDistance();
		uint score = player.RunningScore;
		EngineHost.RunFrames(5, FRAME);
		Assert.Equal(distance, player.GetRunDistance());

		GameManager.instance.OnGameOver();
		uint gold = score / 20;
		Assert.Equal(distance, Cached("RunDistance"));
		Assert.Equal(score, Cached("BaseScore"));
		Assert.Equal(gold, Cached("GainedGold"));
		Assert.Equal(true, Cached("IsBestScore"));
		Assert.Equal(goldBefore + gold, PlayerManager.instance.Gold);
		Assert.Equal(score, PlayerManager.instance.HighScore);
		Assert.Equal(ArungameDialogName.InfinityRunFinish, UIManager.instance.LastDialog);

		// Back in the main scene the runner stands on its lit pedestal again.
		Transform character = MainScene.instance.GetCharGameObjectControl().GetCharObject(PlayerManager.instance.SelectedChatacter).transform;
		Assert.True(character.parent.GetComponent<MainSceneRotateHelper>().glowEffect.activeSelf);
		Assert.Equal(Vector3.zero, character.localPosition);
	}

	[Fact]
	public void StarsFollowAnAscendingGoalAndInjuries()
	{
		// Scene 2 counts the score against 500, 1000, 2000.
		PlayerControl player = Start(2);
		ClearTrack();
		Assert.Equal(0, GameManager.instance.GetStarCount());
		Assert.Equal(player.RunningScore / 500f, GameManager.instance.GetStarProgress(), 3);
		RunUntil(() => { ClearTrack(); return player.RunningScore >= 500; });
		Assert.Equal(1, GameManager.instance.GetStarCount());
		Assert.Equal((player.RunningScore - 500) / 500f, GameManager.instance.GetStarProgress(), 3);

		// Scene 3 counts injuries against 3, 1, 0.
		player = Start(3);
		int events = 0;
		UIEventHandle.instance.AddEvent(Convert.ToUInt32(LuaManagerHelper.instance.CallLuaFunc("GetEventHandleID", "OnStarProgressChange")), () => ++events);
		Assert.Equal(3, GameManager.instance.GetStarCount());
		Assert.Equal(1f, GameManager.instance.GetStarProgress());
		player.OnBulletHit(1);
		Assert.Equal(2, GameManager.instance.GetStarCount());
		Assert.Equal(0f, GameManager.instance.GetStarProgress());
		player.OnBulletHit(1);
		Assert.Equal(1, GameManager.instance.GetStarCount());
		Assert.Equal(0.5f, GameManager.instance.GetStarProgress());
		player.OnBulletHit(1);
		player.OnBulletHit(1);
		Assert.Equal(0, GameManager.instance.GetStarCount());
		Assert.Equal(0f, GameManager.instance.GetStarProgress());
		Assert.Equal(4, events);
	}

	[Fact]
	public void StageIsWonByKillingItsBoss()
	{
		// Scene 3 counts injuries: on a cleared track it ends with three stars.
		PlayerControl player = Start(3);
		uint goldBefore = PlayerManager.instance.Gold;
		RunUntil(() => { ClearTrack(); return GameManager.instance.mapManager.GetCurrentSceneMap().GetBossState(); });
		Assert.Equal(true, Cached("BossHPBarShow"));
		// The boss keeps its distance ahead of the runner, not in whole steps.
		EngineHost.RunFrame(FRAME / 2);
		GridBlockBase boss = GameManager.instance.mapManager.GetCurrentSceneMap().GetBlocks().Find(b => b is GridBoss);
		Assert.Equal(player.GetAttackTargetPos().z + 15, boss.LocalPos.z, 3);
		// The boss's shots are cleared with the track.
		Func<bool> fightBoss = () =>
		{
			if (UIManager.instance.LastDialog == ArungameDialogName.SingleSceneFinish) return true;
			ClearTrack();
			InputManager.instance.OnAttackClick();
			return false;
		};
		RunUntil(fightBoss);
		Assert.Equal(1u, player.MonsterKillCount);
		Assert.Equal(0f, Cached("BossHPAmount"));
		Assert.Equal(eSceneType.eSceneType_ThreeStars, PlayerManager.instance.GetSceneState(3));
		Assert.Equal(3, Cached("SceneStarCount"));
		// The scene's gold with its stars' share, and the bonus of the first three-star clear.
		Assert.Equal(2, ((GameDrop)Cached("GameDrop")).GetDropCount());
		Assert.Equal(goldBefore + player.RunningScore / 10 + 30 + 100, PlayerManager.instance.Gold);

		// Again; a lightning in flight kills the runner after the boss: the stage stays won.
		MainScene.instance.StartSceneGameRun(3);
		for (int i = 0; i < 200 && GameManager.instance.playerControl.GetRunDistance() == 0; ++i) EngineHost.RunFrame(1 / 30f);
		player = GameManager.instance.playerControl;
		RunUntil(() => { fightBoss(); return GameManager.instance.mapManager.GetCurrentSceneMap().IsBossDead(); });
		int exceptions = 0;
		Application.logMessageReceived += (condition, stack, type) => { if (type == LogType.Exception) ++exceptions; };
		MonsterAttack_Lightning lightning = new MonsterAttack_Lightning();
		lightning.SetWarningTimer(500);
		lightning.FireAttack((GridBoss)GameManager.instance.mapManager.GetCurrentSceneMap().GetBlocks().Find(b => b is GridBoss), 100);
		RunUntil(() => UIManager.instance.LastDialog == ArungameDialogName.SingleSceneFinish);
		Assert.Equal(1u, player.InjureCount);
		Assert.Equal(0, exceptions);
		Assert.Equal(1, ((GameDrop)Cached("GameDrop")).GetDropCount());
	}

	[Fact]
	public void DeathOffersAReviveAndBuyLifeRunsOn()
	{
		PlayerControl player = Start(0);
		HPControl energyBar = MainScene.instance.GetCharGameObjectControl().GetCharObject(PlayerManager.instance.SelectedChatacter).GetComponent<HPControl>();
		Func<float> energy = () =>
		{
			MaterialPropertyBlock block = new MaterialPropertyBlock();
			energyBar.m_Renderer.GetPropertyBlock(block);
			return block.GetFloat("_Progress");
		};
		Assert.Equal(1f, energy());
		player.OnBulletHit(100);
		Assert.Equal(0f, energy());
		Assert.True(CameraEffects().GetHitScreenEffect.activeSelf);
		EngineHost.RunFrame(FRAME);
		Assert.Equal(ArungameDialogName.NetworkDialog, UIManager.instance.LastDialog);
		uint distance = player.GetRunDistance();
		EngineHost.RunFrames(10, FRAME);
		Assert.Equal(distance, player.GetRunDistance());

		GameManager.instance.BuyLife();
		Assert.Equal(1, player.GetReviveCount());
		Assert.Equal(1f, energy());
		RunUntil(() => { ClearTrack(); return player.GetRunDistance() > distance + 20; });
		// Revived with full energy.
		player.OnBulletHit(99);
		EngineHost.RunFrames(10, FRAME);
		Assert.True(player.GetRunDistance() > distance + 20);
		Assert.True(player.GetRealSpeed() > 0);

		// Dying in a boss fight ends the stage at once.
		player = Start(2);
		RunUntil(() => { ClearTrack(); return GameManager.instance.mapManager.GetCurrentSceneMap().GetBossState(); });
		player.OnBulletHit(100);
		EngineHost.RunFrame(FRAME);
		Assert.Equal(ArungameDialogName.SingleSceneFail, UIManager.instance.LastDialog);
	}

	[Fact]
	public void CurveAttackHurtsTheRunnerStandingAtItsGoal()
	{
		// The boss's AI is the shipped Lua's.
		PlayerControl player = Start(2);
		RunUntil(() => { ClearTrack(); return GameManager.instance.mapManager.GetCurrentSceneMap().GetBlocks().Exists(b => b is GridBoss); });
		player.SetWallFlag(true, true);
		uint injuries = player.InjureCount;
		GameObject bullet = null;
		RunUntil(() => (bullet = GameObject.Find("MonsterBullet(Clone)")) != null);
		EngineHost.RunFrames(30, FRAME);
		Assert.Equal(injuries + 1, player.InjureCount);
		// Back in its pool, the bullet has its trail stopped.
		Assert.False(bullet.GetComponentInChildren<PigeonCoopToolkit.Effects.Trails.Trail>(true).gameObject.activeSelf);

		// A lightning strikes where the runner stands; its explosion stays after the hit.
		MonsterAttack_Lightning lightning = new MonsterAttack_Lightning();
		lightning.SetExplodeModel(80803);
		lightning.SetWarningTimer(500);
		lightning.FireAttack((GridBoss)GameManager.instance.mapManager.GetCurrentSceneMap().GetBlocks().Find(b => b is GridBoss), 1);
		RunUntil(() => player.InjureCount == injuries + 2);
		EngineHost.RunFrame(FRAME);
		Assert.NotNull(GameObject.Find("MonsterExplode(Clone)"));
	}

	[Fact]
	public void AStageGuidesPausesAndLeadsThroughItsPortal()
	{
		// Scene 1: Main.lua's guide 2 (dialog 8) at distance 30; branch 1 (bend 10, 0) ends in a
		// portal to branch 4 (bend 5, 5).
		PlayerControl player = Start(1);
		CurvedWorld_Controller curve = GameObject.Find("CurveControl").GetComponent<CurvedWorld_Controller>();
		Assert.Equal(new Vector3(10, 0, 0), curve.GetBend());
		RunUntil(() => { ClearTrack(); return UIManager.instance.LastDialog == 8; });
		Assert.Equal(30u, player.GetRunDistance());

		GameManager.instance.PauseGame();
		EngineHost.RunFrames(5, FRAME);
		Assert.Equal(30u, player.GetRunDistance());
		GameManager.instance.ResumeGame();
		EngineHost.RunFrame(FRAME);
		Assert.Equal(31u, player.GetRunDistance());

		// Jumped onto a platform 4 ahead (set 100's last row, laid until drawn), the runner
		// stands on its collider's top.
		SingleSceneMap first = GameManager.instance.mapManager.GetCurrentSceneMap();
		GridPlane plane;
		do first.LaySet(100, player.CharacterControl.LocalPos.z - 21); while ((plane = first.GetBlocks()[^1] as GridPlane) == null);
		InputManager.instance.OnJumpClick();
		for (int i = 0; i < 7; ++i) { ClearTrack(); EngineHost.RunFrame(FRAME); }
		Assert.Equal(plane.GetCollider().bounds.max.y, player.GetPlayerPos().y, 3);
		Assert.True(MainScene.instance.GetCharGameObjectControl().GetAnimation(1).IsPlaying("Run"));

		Skybox sky = GameObject.Find("MainCamera").GetComponent<Skybox>();
		sky.material = null;
		RunUntil(() => { ClearTrack(); return GameManager.instance.mapManager.GetCurrentSceneMap() != first; });
		SingleSceneMap exit = GameManager.instance.mapManager.GetCurrentSceneMap();
		Assert.Same(first.GetPortal().TargetMap, exit);
		Assert.Equal(MainScene.START_POS.x + 1000, player.GetPlayerPos().x, 3);
		Assert.Same(AssetsManager.instance.LoadAsset<Material>(exit.Branch.SkyboxResourceID), sky.material);
		Assert.Equal(new Vector3(5, 5, 0), curve.GetBend());
	}

	static GridBlockBase LastOfRow(uint id)
	{
		return GameManager.instance.mapManager.GetCurrentSceneMap().GetBlocks().FindLast(b => b.Data != null && b.Data.GetKey() == id);
	}

	[Fact]
	public void BreakingATriggerBoxClearsItsGroupAndPullsItsGold()
	{
		PlayerControl player = Start(0);
		SingleSceneMap map = GameManager.instance.mapManager.GetCurrentSceneMap();
		ClearTrack();
		player.SetWallFlag(true, true);
		// Set 200: the trigger box (201) ahead in the runner's lane, its group's obstacle (202) and gold (203) aside.
		map.LaySet(200, player.GetAttackTargetPos().z);
		GridBlockBase obstacle = LastOfRow(202);
		GridItem gold = (GridItem)LastOfRow(203);
		RunUntil(() => { InputManager.instance.OnAttackClick(); return !map.GetBlocks().Contains(obstacle); });
		Assert.True(gold.GetMagnetState());
		float distance = Vector3.Distance(gold.GetTrans().position, player.GetPlayerPos());
		EngineHost.RunFrames(2, FRAME);
		Assert.True(Vector3.Distance(gold.GetTrans().position, player.GetPlayerPos()) < distance / 2);
		EngineHost.RunFrames(4, FRAME);
		Assert.DoesNotContain(gold, map.GetBlocks());
		Assert.Equal(1u, player.TotalGainedGold);
	}

	[Fact]
	public void AGoldComboTurnsSmallGoldBigUntilItBreaks()
	{
		PlayerControl player = Start(0);
		SingleSceneMap map = GameManager.instance.mapManager.GetCurrentSceneMap();
		float z = player.GetAttackTargetPos().z;
		map.LaySet(200, z + 40);
		GridItem small = (GridItem)LastOfRow(203);
		// Five gold in a row in the runner's lane.
		for (int i = 0; i < 5; ++i) map.LaySet(300, z + 2 * i);
		string smallModel = small.GetTrans().name;
		RunUntil(() => { ClearTrack(); return player.HighestGoldMultiply >= 5; });
		player.SetWallFlag(true, true);
		Assert.Equal(eItemType.BigGold, small.ItemType);
		Assert.Contains("BigGold", small.GetTrans().name);
		Assert.True(CameraEffects().GoldComboScreenEffect.activeSelf);
		EngineHost.RunFrames(11, FRAME);
		Assert.False(CameraEffects().GoldComboScreenEffect.activeSelf);
		Assert.Equal(eItemType.SmallGold, small.ItemType);
		Assert.Equal(smallModel, small.GetTrans().name);
	}
}
