/*
 * Checks that the player's progress is saved and read back, and checks the ranking list, friend
 * list, achievements and daily tasks, all through the PlayerManager singleton. NewPlayer resets
 * the engine host, points persistent data at a new temporary folder, loads static data and a Lua
 * ranking script, and then initialises the player. InitPlayerManager returns false on that empty
 * folder and true on later calls, which read back the file at s_strSavePath. Tests compare the
 * saved bytes across reloads to show that reading leaves the file unchanged.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ARunGame;
using U3DTools.LuaManager;
using UnityEngine;
using Xunit;

public class PlayerTests
{
    /// <summary>
    /// Save file inside the folder NewPlayer last made; it is static, so it only points at the
    /// current test's save.
    /// </summary>
    static string s_strSavePath;

    // A new player in a fresh save folder.
    static PlayerManager NewPlayer()
    {
        EngineHost.Reset();
        // A GUID-named folder, so no test sees a save file left by another.
        string folder = Path.Combine(Path.GetTempPath(), "PlayerTests-" + Guid.NewGuid().ToString("N"));
        EngineHost.PersistentDataPath = folder;
        s_strSavePath = Path.Combine(folder, "player.sav");
        StaticDataManager.instance.Init();
        // The ranking read in the first test already holds 50 entries although none are added,
        // once this script is loaded.
        Lua.instance.LoadLuaFile("Lua/Ranking/FakeRanking");
        // False here because the new folder has no save yet.
        Assert.False(PlayerManager.instance.InitPlayerManager());
        return PlayerManager.instance;
    }

    /// <summary>
    /// Collects the text of every Unity log of the given type from now on; the handler is never
    /// removed, so it keeps collecting for the rest of the process.
    /// </summary>
    static List<string> CatchLog(LogType type)
    {
        List<string> lstLogged = new List<string>();
        Application.logMessageReceived += (condition, stack, logType) => { if (logType == type) lstLogged.Add(condition); };
        return lstLogged;
    }

    /// <summary>
    /// Flattens a list to "name:score" strings by index, so two lists compare element by element.
    /// </summary>
    static string[] Ranks(RankList list)
    {
        return Enumerable.Range(0, list.GetCount()).Select(i => list.GetRanking(i).Name + ":" + list.GetRanking(i).Score).ToArray();
    }

    [Fact]
    public void ProgressIsSavedAndLoadedBackEqual()
    {
        PlayerManager player = NewPlayer();
        Assert.Equal(1u, player.SelectedChatacter);
        Assert.True(player.CheckCharacter(1));
        Assert.False(player.CheckCharacter(2));
        Assert.Equal(eSceneType.eSceneType_Unlocked, player.GetSceneState(1));
        Assert.Equal(eSceneType.eSceneType_Locked, player.GetSceneState(2));
        Assert.False(player.pGuide.CheckGuideState(eGameGuideEntrance.eGameGuideEntrance_FirstEnterGame));
        Assert.Equal(0, player.PlayerFriends.GetFriendList().GetCount());

        // Scene 1 passed with TwoStars and then Pass still reads TwoStars after reload; passing
        // scene 2 leaves scene 3 Unlocked.
        player.PassScene(1, eSceneType.eSceneType_TwoStars);
        player.PassScene(1, eSceneType.eSceneType_Pass);
        player.PassScene(2, eSceneType.eSceneType_Pass);
        // Gold works out to 500 - 200 + 70 from the drop below = 370, as asserted after reload.
        player.GoldChange(500, true);
        player.GoldChange(200, false);
        GameDrop drop = new GameDrop();
        drop.SetDrop(new ShowAbleElement(0, 0, 0, 0, eShopElementType.eShopElementType_Gold, 1, 70));
        player.ProcessSceneDrop(drop);
        player.SetHighScore(1234);
        player.pGuide.SetGuideState(eGameGuideEntrance.eGameGuideEntrance_FirstEnterGame);
        player.PlayerFriends.GetFriendList().AddFriend(new SingleRank { Name = "Zoë", Score = 7 });
        player.PlayerFriends.GetFriendList().AddFriend(new SingleRank { Name = "Ann", Score = 9 });
        player.PlayerDailyTask.OnDailyTask(eDailyTaskCondition.eDailyTaskCondition_Infinity_RunTime, 0, 1);
        string[] ranking = Ranks(player.PlayerRanking.GetRankList());
        // Every change above is written without an explicit SaveFile call, since the reload below
        // brings it all back.
        byte[] saved = File.ReadAllBytes(s_strSavePath);

        // Reloads in place on the same singleton from the file.
        Assert.True(player.InitPlayerManager());
        // Reading the friends saves on each one; the file must stay whole.
        Assert.Equal(saved, File.ReadAllBytes(s_strSavePath));

        Assert.Equal(eSceneType.eSceneType_TwoStars, player.GetSceneState(1));
        Assert.Equal(eSceneType.eSceneType_Pass, player.GetSceneState(2));
        Assert.Equal(eSceneType.eSceneType_Unlocked, player.GetSceneState(3));
        Assert.Equal(370u, player.Gold);
        Assert.Equal(1234u, player.HighScore);
        // DisplayQuality is never set, so the default Middle is what goes through the save.
        Assert.Equal(eDisplayDuality.Middle, player.DisplayQuality);
        Assert.True(player.pGuide.CheckGuideState(eGameGuideEntrance.eGameGuideEntrance_FirstEnterGame));
        Assert.Equal(50, ranking.Length);
        Assert.Equal(ranking, Ranks(player.PlayerRanking.GetRankList()));
        FriendList friends = player.PlayerFriends.GetFriendList();
        // Ann (9) comes before Zoë (7), so friends come back sorted by score, highest first; the
        // non-ASCII name also makes it through the save.
        Assert.Equal(new[] { "Ann", "Zoë" }, new[] { friends.GetFriend(0).Name, friends.GetFriend(1).Name });
        // An explicit save right after the reload writes identical bytes.
        player.SaveFile();
        Assert.Equal(saved, File.ReadAllBytes(s_strSavePath));
    }

    [Fact]
    public void RankListKeepsTheBestFiftyAndPlacesAScore()
    {
        RankList list = new RankList();
        // On an empty list, score 5 still places 51st.
        Assert.Equal(51, list.GetPlayerRank(5));
        // Scores 10 to 550 plus 1000 make 56 entries, so the trim drops the six lowest (10 to 60)
        // and leaves 70 last.
        for (uint i = 1; i <= 55; i++)
            list.AddRanking(new SingleRank { Name = "Runner" + i, Score = i * 10 });
        // In UTF-8 this name is 1 + 18 × 3 = 55 bytes, longer than the name field.
        list.AddRanking(new SingleRank { Name = "A" + new string('跑', 18), Score = 1000 });

        list.Sort();
        list.RemoveExtra();

        Assert.Equal(50, list.GetCount());
        Assert.Equal(1000u, list.GetRanking(0).Score);
        Assert.Equal(70u, list.GetRanking(49).Score);
        // GetPlayerRank gives the place a score would take: 1001 beats all (1), 545 falls after
        // 1000 and 550 (3), and 70 ties the last entry yet places 51st, so a tie goes below.
        Assert.Equal(1, list.GetPlayerRank(1001));
        Assert.Equal(3, list.GetPlayerRank(545));
        Assert.Equal(51, list.GetPlayerRank(70));

        // The fixed name field keeps the whole characters of the first 45 bytes.
        RankList loaded = new RankList();
        List<byte> bytes = new List<byte>(list.GetBytes());
        loaded.Init(bytes);
        // Init consumes the bytes it reads from the list.
        Assert.Empty(bytes);
        // "A" plus 14 characters is 44 bytes; a 15th would end at byte 47, so it is dropped whole
        // instead of cut.
        Assert.Equal("A" + new string('跑', 14), loaded.GetRanking(0).Name);
        Assert.Equal(Ranks(list).Skip(1), Ranks(loaded).Skip(1));
    }

    [Fact]
    public void FriendListSortsAndReportsADoubleAndTheFiftyCap()
    {
        FriendList friends = NewPlayer().PlayerFriends.GetFriendList();
        // AddFriend reports refusals through assertion logs, so the catcher must be in place
        // before adding.
        List<string> lstAsserts = CatchLog(LogType.Assert);

        friends.AddFriend(new SingleRank { Name = "Low", Score = 1 });
        friends.AddFriend(new SingleRank { Name = "High", Score = 9 });
        // High is added after Low yet sits first, so the list is kept sorted by score.
        Assert.Equal("High", friends.GetFriend(0).Name);
        Assert.Empty(lstAsserts);

        // A name already present is refused even with a different score.
        friends.AddFriend(new SingleRank { Name = "Low", Score = 5 });
        Assert.Equal(new[] { "already friend" }, lstAsserts);

        // Fills up to 50 with unique names taken from the current count; the 51st add is refused.
        while (friends.GetCount() < 50)
            friends.AddFriend(new SingleRank { Name = "Friend" + friends.GetCount(), Score = 3 });
        friends.AddFriend(new SingleRank { Name = "Extra", Score = 3 });
        Assert.Equal("friend count maximum", lstAsserts.Last());
        // DeleteFriend returns whether the name was found; the second call finds none.
        Assert.True(friends.DeleteFriend("High"));
        Assert.False(friends.DeleteFriend("High"));
    }

    [Fact]
    public void AnAchievementFinishesAndItsRewardIsTakenOnce()
    {
        PlayerManager player = NewPlayer();
        Achievement achievement = player.PlayerAchievement;
        // A new player holds achievements 1 and 2.
        Assert.Equal(new uint[] { 1, 2 }, achievement.GetAchievementIDs());

        achievement.OnAchievement(eAchievementCondition.eAchievementCondition_Infinity_RunDistance, 0, 600);
        Assert.Equal(eTaskState.eTaskState_Doing, achievement.GetAchievement(1).TaskState);
        // An unfinished achievement gives no reward.
        Assert.False(achievement.GetReward(1));

        achievement.OnAchievement(eAchievementCondition.eAchievementCondition_Infinity_RunDistance, 0, 600);
        AchievementState state = achievement.GetAchievement(1);
        // Two runs of 600 would total 1200, but progress stops at 1000 when the achievement
        // finishes.
        Assert.Equal(1000u, state.Progress);
        Assert.Equal(eTaskState.eTaskState_Finished, state.TaskState);
        // Achievement 2 does not advance on this condition.
        Assert.Equal(0u, achievement.GetAchievement(2).Progress);
        Assert.True(achievement.GetReward(1));
        Assert.False(achievement.GetReward(1));

        Assert.True(player.InitPlayerManager());
        // The Rewarded state is saved, so a reload cannot grant the reward again.
        Assert.Equal(eTaskState.eTaskState_Rewarded, player.PlayerAchievement.GetAchievement(1).TaskState);
        Assert.False(player.PlayerAchievement.GetReward(1));
    }

    [Fact]
    public void DailyTasksStartOverOnTheNextDayOnly()
    {
        PlayerManager player = NewPlayer();
        player.PlayerDailyTask.OnDailyTask(eDailyTaskCondition.eDailyTaskCondition_Infinity_RunTime, 0, 1);
        Assert.True(player.InitPlayerManager());
        // Progress of 1 survives a same-day reload.
        Assert.Equal(1u, player.PlayerDailyTask.GetDailyTask(2).Progress);

        // The save ends with the day the daily tasks started: made the day before, it is loaded on the next day.
        byte[] saved = File.ReadAllBytes(s_strSavePath);
        // Reads the trailing uint, takes one off and writes it back in place; all other bytes stay
        // as saved.
        BitConverter.GetBytes(BitConverter.ToUInt32(saved, saved.Length - 4) - 1).CopyTo(saved, saved.Length - 4);
        File.WriteAllBytes(s_strSavePath, saved);
        Assert.True(player.InitPlayerManager());
        // Loaded on a later day, the task's progress resets to 0.
        Assert.Equal(0u, player.PlayerDailyTask.GetDailyTask(2).Progress);
    }
}
