using System.Collections.Generic;
using ARunGame;
using HedgehogTeam.EasyTouch;
using U3DTools.TimerSystem;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class BootTests
{
    [Fact]
    public void Boot_ReachesTheMainSceneWithTheDataCharacters()
    {
        // Boot runs the loading through, so every check below looks at the settled main scene.
        TestGame.Boot();

        Assert.Null(GameObject.Find("Loading"));
        // Passing true makes GetComponentInChildren search inactive children too, so the text is
        // found even if its object was hidden after loading.
        Assert.Equal("100%", GameObject.Find("UIRoot").GetComponentInChildren<Text>(true).text);
        Assert.False(GameObject.Find("UIRoot").transform.Find("LoadingMask").gameObject.activeSelf);
        // The pool must report that caching has finished before the item count on the next line
        // means anything.
        Assert.True(ObjectPoolManager.instance.CacheCompleteState);
        // Loading caches 5 objects of every resource.
        Assert.Equal(5 * ObjectPoolManager.instance.GetPoolCount(), ObjectPoolManager.instance.GetTotalItemCount());
        // Lua's main added the characters to the main scene.
        foreach (uint id in StaticDataManager.instance.charactersData.GetIDs())
            Assert.NotNull(MainScene.instance.GetCharGameObjectControl().GetCharObject(id).GetComponentInParent<MainSceneRotateHelper>());
        // Only the selected character's pedestal glows.
        Assert.Single(GameObject.Find("MainSceneHelper").GetComponent<MainSceneHelper>().positions, p => p.glowEffect.activeSelf);
    }

    [Fact]
    public void ExtraViewShowsTheCharacterAndCheckCanStartNeedsItOwned()
    {
        TestGame.Boot();
        MainScene scene = MainScene.instance;
        // Character id 1 is the first character, the one a new player owns and has selected.
        Transform model = scene.GetCharGameObjectControl().GetCharObject(1).transform;
        CharacterControlHelper helper = scene.GetCharGameObjectControl().GetCharHelper(1);
        // The carousel position is saved so that ResetCharacterPostion can be checked against it
        // later.
        Vector3 place = model.position;
        // The show and open models stay hidden on the carousel; the extra view shows the show model.
        Assert.False(helper.ShowModels[0].activeSelf || helper.OpenModels[0].activeSelf);
        scene.SetCharacterToExtraPostion(0);
        Assert.True(helper.ShowModels[0].activeSelf);
        Assert.Equal(GameObject.Find("ExtraModelPosition").transform.position, model.position);
        Quaternion turned = model.rotation;
        // A drag of 40 turns the model by 20 degrees, half the input; the angle is compared to
        // three decimal places.
        scene.OnCharacterRotate(40);
        Assert.Equal(20f, Quaternion.Angle(turned, model.rotation), 3);
        scene.ShowClickAnimation();
        Assert.True(scene.GetCharGameObjectControl().GetAnimation(1).IsPlaying("UIStand"));
        // Resetting restores both the carousel position and the rotation from before the drag.
        scene.ResetCharacterPostion(0);
        Assert.Equal(place, model.position);
        Assert.Equal(turned, model.rotation);

        // The owned first character can start; the next one is locked.
        Assert.True(scene.CheckCanStart());
        scene.MoveBackward();
        // Twenty frames of 0.05 seconds give the carousel one second to finish the move before the
        // lock is checked.
        EngineHost.RunFrames(20, 0.05f);
        Assert.False(scene.CheckCanStart());
    }

    [Fact]
    public void SecondLoading_ReloadsWithoutLogos()
    {
        TestGame.Boot();
        GameObject oldModel = MainScene.instance.GetCharGameObjectControl().GetCharObject(1);
        // Pooled objects are kept across scenes: only disposing the pools removes them.
        GameObject pooled = ObjectPoolManager.instance.InstantiateObject(80619, Vector3.zero, Vector3.zero, null, false);
        ObjectPoolManager.instance.DestroyObject(pooled);

        // Building the boot scene again runs the whole loading a second time, and 20 frames at 30
        // per second let it finish.
        Loading loading = GameHost.BuildBootScene();
        EngineHost.RunFrames(20, 1 / 30f);
        // Unity objects compare false once destroyed, so these lines check that the loading
        // object, the old model and the pooled instance are all gone.
        Assert.False(loading);
        Assert.False(oldModel);
        Assert.False(pooled);
        Assert.True(MainScene.instance.GetCharGameObjectControl().GetCharObject(1));
        Assert.Equal(5 * ObjectPoolManager.instance.GetPoolCount(), ObjectPoolManager.instance.GetTotalItemCount());
        // A new main scene holds the data's characters once, so the place before the first is empty.
        MainScene.instance.MoveForward();
        // Moving forward has no place to go, so the carousel never starts moving.
        Assert.False(MainScene.instance.GetMoving());
    }

    [Fact]
    public void RightSwipe_MovesTheSelectionAfter08Seconds()
    {
        TestGame.Boot();
        // The new player's first character is selected and the place before it is empty, so the
        // carousel is first turned one step the other way.
        EasyTouch.RaiseSwipeEnd(new Gesture { swipe = EasyTouch.SwipeDirection.Left });
        // The left swipe moves the selection to index 1 within the one second run here.
        EngineHost.RunFrames(20, 0.05f);
        Assert.Equal(1, MainScene.instance.GetSelectedIndex());
        Transform first = MainScene.instance.GetCharGameObjectControl().GetCharObject(1).transform;

        EasyTouch.RaiseSwipeEnd(new Gesture { swipe = EasyTouch.SwipeDirection.Right });
        // After 0.75 seconds the right swipe is still moving and the selection has not changed
        // yet.
        EngineHost.RunFrames(15, 0.05f);
        Assert.Equal(1, MainScene.instance.GetSelectedIndex());
        Assert.True(MainScene.instance.GetMoving());
        Assert.True(first.position.magnitude > 0.1f);

        // Two more frames bring the time to 0.85 seconds: the selection is back on 0 and the first
        // character sits at the origin, so the switch lands between 0.75 and 0.85 seconds.
        EngineHost.RunFrames(2, 0.05f);
        Assert.Equal(0, MainScene.instance.GetSelectedIndex());
        Assert.False(MainScene.instance.GetMoving());
        Assert.True(first.position.magnitude < 0.001f);
    }

    [Fact]
    public void ObjectPool_ReusesAReturnedObject()
    {
        // ResetGame plus StaticDataManager.Init gives the pool its data without booting the game.
        TestGame.ResetGame();
        StaticDataManager.instance.Init();
        Transform parent = new GameObject("Parent").transform;
        parent.position = new Vector3(10, 0, 0);

        GameObject effect = ObjectPoolManager.instance.InstantiateObject(80619, new Vector3(1, 2, 3), Vector3.zero, null, false);
        ObjectPoolManager.instance.DestroyObject(effect);
        Assert.False(effect.activeSelf);

        // The last argument, true, makes the position local to the parent: (1,2,3) under a parent
        // at (10,0,0) lands at (11,2,3).
        GameObject again = ObjectPoolManager.instance.InstantiateObject(80619, new Vector3(1, 2, 3), Vector3.zero, parent, true);
        Assert.Same(effect, again);
        Assert.True(again.activeSelf);
        Assert.Equal(new Vector3(11, 2, 3), again.transform.position);
    }

    [Fact]
    public void ObjectPool_MakesTheCachedObjectsAFewAFrame()
    {
        TestGame.ResetGame();
        StaticDataManager.instance.Init();
        // With two objects made per frame, five queued objects take three frames: 5 left, then 3,
        // then 1, then done.
        ObjectPoolManager.instance.SetPreloadPreFrame(2);
        ObjectPoolManager.instance.CacheObject(80619, 5, 20, 5, 10000);
        Assert.Equal(5, ObjectPoolManager.instance.GetNeedLoadCount);

        EngineHost.RunFrames(2, 0.1f);
        Assert.Equal(1, ObjectPoolManager.instance.GetNeedLoadCount);
        Assert.False(ObjectPoolManager.instance.CacheCompleteState);
        EngineHost.RunFrame(0.1f);
        Assert.True(ObjectPoolManager.instance.CacheCompleteState);
        Assert.Equal(5, ObjectPoolManager.instance.GetTotalItemCount());
    }

    [Fact]
    public void Timer_RunsTheStepsInOrder()
    {
        TestGame.ResetGame();
        List<string> log = new List<string>();
        // The chained steps run one after another: DoDirectly once, PreFrame on each frame for 0.5
        // seconds with its elapsed time, then OneShot once after its 0.5 seconds.
        Timer.instance.CreateTimer()
            .DoDirectly(f => log.Add("direct"))
            .PreFrame(0.5f, f => log.Add("frame " + f))
            .OneShot(0.5f, f => log.Add("shot"))
            .DoDirectly(f => log.Add("end"));

        // Three frames of 0.25 seconds cover the 0.5-second PreFrame step, logged at 0.25 and 0.5.
        // The OneShot starts at 0.5 and needs the fourth frame to reach its 0.5 seconds, and end
        // follows in that same frame.
        EngineHost.RunFrames(3, 0.25f);
        Assert.Equal(new[] { "direct", "frame 0.25", "frame 0.5" }, log);
        EngineHost.RunFrame(0.25f);
        Assert.Equal(new[] { "direct", "frame 0.25", "frame 0.5", "shot", "end" }, log);
    }

    [Fact]
    public void ClearTimer_KeepsTheTimersMadeNotClearAble()
    {
        TestGame.ResetGame();
        List<string> log = new List<string>();
        Timer.instance.CreateTimer().OneShot(0.5f, f => log.Add("cleared"));
        // CreateTimer(false) makes a timer that ClearTimer leaves running; the default timer is
        // cleared before it fires.
        Timer.instance.CreateTimer(false).OneShot(0.5f, f => log.Add("kept"));

        Timer.instance.ClearTimer();
        EngineHost.RunFrames(3, 0.25f);
        Assert.Equal(new[] { "kept" }, log);
    }
}
