/*
 * Registers AchievementState for Lua with ActiveTaskStateBase as its base type, so it reaches that
 * type's members.
 */
using System;
using LuaInterface;
using SLua;
using ARunGame;
using UnityEngine;


internal class Lua_ARunGame_AchievementState : LuaObject
{

    public static void reg(IntPtr l)
    {
        getTypeTable(l, "ARunGame.AchievementState");
        createTypeMetatable(l, null, typeof(ARunGame.AchievementState), typeof(ARunGame.ActiveTaskStateBase));
    }
}
