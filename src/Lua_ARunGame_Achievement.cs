/*
 * Exposes three methods of ARunGame.Achievement to Lua scripts through SLua. Each wrapper takes
 * the achievement object from Lua argument 1 and, where needed, an achievement ID from argument 2.
 * It then calls the C# method and returns a success flag plus the result, and reg attaches all
 * three wrappers to the type's Lua table.
 */
using System;
using LuaInterface;
using SLua;
using ARunGame;
using UnityEngine;


internal class Lua_ARunGame_Achievement : LuaObject
{

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int GetAchievementIDs(IntPtr l)
    {
        try
        {
            ARunGame.Achievement self = (ARunGame.Achievement)checkSelf(l);
            UInt32[] ret = self.GetAchievementIDs();
            // The leading true is the success flag and comes before the result; the returned 2 is
            // how many values were pushed.
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int GetAchievement(IntPtr l)
    {
        try
        {
            ARunGame.Achievement self = (ARunGame.Achievement)checkSelf(l);
            UInt32 a1;
            // Argument 2 must convert to UInt32, or the exception lands in the catch and error(l,
            // e) reports it; for example, ach:GetAchievement(7) reads 7 here because argument 1
            // holds ach.
            checkType(l, 2, out a1);
            AchievementState ret = self.GetAchievement(a1);
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int GetReward(IntPtr l)
    {
        try
        {
            ARunGame.Achievement self = (ARunGame.Achievement)checkSelf(l);
            UInt32 a1;
            checkType(l, 2, out a1);
            bool ret = self.GetReward(a1);
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    public static void reg(IntPtr l)
    {
        getTypeTable(l, "ARunGame.Achievement");
        addMember(l, GetAchievementIDs);
        addMember(l, GetAchievement);
        addMember(l, GetReward);
        createTypeMetatable(l, null, typeof(ARunGame.Achievement));
    }
}
