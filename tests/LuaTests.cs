/*
 * Runs Lua through the SLua bindings against the game's data and singletons. It uses a bare
 * LuaState, chunks loaded with Lua.instance.LoadLuaFile, and the game's own Lua functions called
 * through LuaManagerHelper.CallLuaFunc. Lua numbers come back as doubles, tables of several values
 * as object arrays, and game objects as their C# types. Tests that read game data first run
 * StaticDataManager.Init or boot the game, because the Lua code reads those singletons.
 */
using System;
using System.Linq;
using ARunGame;
using HedgehogTeam.EasyTouch;
using SLua;
using U3DTools.LuaManager;
using U3DTools.Utility;
using UnityEngine;
using Xunit;

public class LuaTests
{
    /// <summary>
    /// Calls a global Lua function by name through the game's Lua manager; a failed call comes back
    /// as null.
    /// </summary>
    static object Call(string name, params object[] args)
    {
        return LuaManagerHelper.instance.CallLuaFunc(name, args);
    }

    /// <summary>
    /// Resets the engine and loads the data, then runs the chunk under the name test, which Lua
    /// error messages use as their source.
    /// </summary>
    static LuaState LoadData(string chunk)
    {
        EngineHost.Reset();
        StaticDataManager.instance.Init();
        LuaState state = new LuaState();
        state.doString(chunk, "test");
        return state;
    }

    [Fact]
    public void LuaReadsTheDataThroughTheBindingsAndGetsBadIndexesAsLuaErrors()
    {
        LuaState state = LoadData(@"
            function star(id, index)
                local param = ARunGame.StaticDataManager.instance.sceneData:GetValue(id):GetStarParam(index)
                return param
            end
            function badStar()
                return { pcall(star, 1, 5) }
            end
            function clamp()
                return UnityEngine.WrapMode.Clamp
            end");

        Assert.Equal(50.0, state.call("star", 1u, 1));
        object[] result = (object[])state.call("badStar");
        Assert.Equal(false, result[0]);
        Assert.Contains("test:3:", (string)result[1]);
        Assert.Equal(100.0, state.call("star", 1u, 2));
        // An enum value reaches Lua as its number.
        Assert.Equal(1.0, state.call("clamp"));
    }

    [Fact]
    public void AChunkAfterTheBootReadsTheDataAndProfileHearsAnEventAndRunsAStage()
    {
        TestGame.Boot();
        // Gold of 120 and an achievement progress of 600 are values the chunk reads back later.
        PlayerManager.instance.GoldChange(120, true);
        PlayerManager.instance.PlayerAchievement.OnAchievement(eAchievementCondition.eAchievementCondition_Infinity_RunDistance, 0, 600);
        // The chunk is registered as a TextAsset prefab so LoadLuaFile finds it by path, and moves
        // counts the OnMainSceneMoveOver events.
        EngineHost.RegisterPrefab("Test/Chunk", new TextAsset(@"
            local data = ARunGame.StaticDataManager.instance
            local player = ARunGame.PlayerManager.instance
            local main = ARunGame.MainScene.instance
            moves = 0
            U3DTools.UISystem.UIEventHandle.instance:AddEvent(GetEventHandleID('OnMainSceneMoveOver'), function() moves = moves + 1 end)
            function Read()
                return { data.languagesData:GetValue(1002):GetString(1), data.levelExpData:GetValue(3).RequireGold,
                    player.Gold, player.PlayerAchievement:GetAchievement(1).Progress, moves }
            end
            function Start(sceneID)
                if not main:CheckCanStart() then return false end
                main:StartSceneGameRun(sceneID)
                player:SetOperationType(ARunGame.eOperationType.eOperationType_Sensor)
                return true
            end
            function ExtraView()
                main:HideAllModels()
                main:SetCharacterToExtraPostion(0)
                main:ResetCharacterPostion(0)
                main:ShowAllModels()
            end
            function Stars()
                return U3DTools.UISystem.UICachedData.instance:GetValue(GetCacheDataID('SceneStarCount'))
            end"));
        Lua.instance.LoadLuaFile("Test/Chunk");

        Assert.Equal(new object[] { "Blue", 300.0, 120.0, 600.0, 0.0 }, (object[])Call("Read"));
        // The second character, selected by the swipe, is locked.
        EasyTouch.RaiseSwipeEnd(new Gesture { swipe = EasyTouch.SwipeDirection.Left });
        EngineHost.RunFrames(20, 0.05f);
        // Start returns false because CheckCanStart refuses the locked character; the two swipes
        // then leave two move-over events.
        Assert.Equal(false, Call("Start", 3u));
        EasyTouch.RaiseSwipeEnd(new Gesture { swipe = EasyTouch.SwipeDirection.Right });
        EngineHost.RunFrames(20, 0.05f);
        Assert.Equal(2.0, ((object[])Call("Read"))[4]);

        // After the extra view every pedestal shows again, so the stage runs with no error.
        string error = null;
        Application.LogCallback log = (condition, stack, type) => { if (type != LogType.Log && type != LogType.Warning) error = condition; };
        Application.logMessageReceived += log;
        Call("ExtraView");
        Assert.All(GameObject.Find("MainSceneHelper").GetComponent<MainSceneHelper>().positions, p => Assert.True(p.gameObject.activeSelf));

        // Scene 3 counts injuries: won at once, it has three stars.
        Assert.Equal(true, Call("Start", 3u));
        // The run gets up to 200 frames to start moving before the win is called, so the win lands
        // on a running stage.
        for (int i = 0; i < 200 && GameManager.instance.playerControl.GetRunDistance() == 0; ++i) EngineHost.RunFrame(1 / 30f);
        GameManager.instance.OnNormalWin();
        Application.logMessageReceived -= log;
        Assert.Null(error);
        // The win gives scene 3 its three stars, read back from the UI cache.
        Assert.Equal(3.0, Call("Stars"));

        // Start chose the sensor: the joystick steers by the tilt, past a dead zone.
        EngineHost.SetAcceleration(new Vector3(-0.3f, 0, 0));
        EngineHost.RunFrames(3, 0.1f);
        Assert.Equal(-1f, InputManager.instance.GetXAxis());
        EngineHost.SetAcceleration(new Vector3(0.1f, 0, 0));
        EngineHost.RunFrames(3, 0.1f);
        Assert.Equal(0f, InputManager.instance.GetXAxis());
    }

    [Fact]
    public void CallLuaFuncGivesNumbersObjectsArraysAndNullOnError()
    {
        EngineHost.Reset();
        StaticDataManager.instance.Init();
        Lua.instance.LoadLuaFile("Lua/Main");
        string logged = null;
        Application.LogCallback log = (condition, stack, type) => logged = condition;
        Application.logMessageReceived += log;

        object gold = Call("NormalSceneCaculateGold", 1234u);
        GameDrop drop = (GameDrop)Call("SceneDrop", 1u, 3, true, 40u);
        object[] guides = (object[])Call("CheckSceneHasGuide", 1u);
        object noGuide = Call("CheckSceneHasGuide", 2u);
        // An unknown function returns null and logs its name.
        object missing = Call("NoSuchFunction");
        Application.logMessageReceived -= log;

        // 1234 gives 123 gold, and SceneDrop for scene 1 returns two drops of 70 and 100. Scene 1
        // has one guide, id 2, and scene 2 has none, which comes back as null.
        Assert.Equal(123.0, gold);
        Assert.Equal(2, drop.GetDropCount());
        Assert.Equal(70u, drop.GetDrop(0).PackageElement.Count);
        Assert.Equal(100u, drop.GetDrop(1).PackageElement.Count);
        Assert.Equal(2, ((SceneGuide)guides.Single()).id);
        Assert.Null(noGuide);
        Assert.Null(missing);
        Assert.Contains("NoSuchFunction", logged);
    }

    [Fact]
    public void TheFakeRankingStaysSortedWhenItsScoresChange()
    {
        EngineHost.Reset();
        Lua.instance.LoadLuaFile("Lua/Ranking/FakeRanking");
        RankList list = (RankList)Call("GetInitialRanking");
        // Scores are read before and after RandomScoreChange: there are 50 entries, they are in
        // descending order both times, and they have changed.
        uint[] before = Enumerable.Range(0, list.GetCount()).Select(i => list.GetRanking(i).Score).ToArray();

        Call("RandomScoreChange", list);

        uint[] after = Enumerable.Range(0, list.GetCount()).Select(i => list.GetRanking(i).Score).ToArray();
        Assert.Equal(50, before.Length);
        Assert.Equal(before.OrderByDescending(s => s), before);
        Assert.Equal(after.OrderByDescending(s => s), after);
        Assert.NotEqual(before, after);
    }
}
