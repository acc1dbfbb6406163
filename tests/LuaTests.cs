using System;
using System.Linq;
using ARunGame;
using SLua;
using U3DTools.LuaManager;
using U3DTools.Utility;
using UnityEngine;
using Xunit;

public class LuaTests
{
    static object Call(string name, params object[] args)
    {
        return LuaManagerHelper.instance.CallLuaFunc(name, args);
    }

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
            end");

        Assert.Equal(50.0, state.call("star", 1u, 1));
        object[] result = (object[])state.call("badStar");
        Assert.Equal(false, result[0]);
        Assert.Contains("test:3:", (string)result[1]);
        Assert.Equal(100.0, state.call("star", 1u, 2));
    }

    [Fact]
    public void ALuaFunctionGivenToCSharpRunsWhenCalled()
    {
        LuaState state = LoadData(@"
            clicks = 0
            function listen(helper) helper:SetOnClick(function() clicks = clicks + 1 end) end
            function count() return clicks end");
        GameObject button = new GameObject("Button");
        state.call("listen", button.AddComponent<MainSceneClickHelper>());

        EngineHost.Click(button);

        Assert.Equal(1.0, state.call("count"));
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
        object missing = Call("NoSuchFunction");
        Application.logMessageReceived -= log;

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
        uint[] before = Enumerable.Range(0, list.GetCount()).Select(i => list.GetRanking(i).Score).ToArray();

        Call("RandomScoreChange", list);

        uint[] after = Enumerable.Range(0, list.GetCount()).Select(i => list.GetRanking(i).Score).ToArray();
        Assert.Equal(50, before.Length);
        Assert.Equal(before.OrderByDescending(s => s), before);
        Assert.Equal(after.OrderByDescending(s => s), after);
        Assert.NotEqual(before, after);
    }
}
