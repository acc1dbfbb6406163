/*
 * Registers UnityEngine.WrapMode names and values in an SLua enum table, then pops one entry from
 * the Lua stack.
 */
using System;
using SLua;
using LuaInterface;

public class Lua_UnityEngine_WrapMode : LuaObject
{
    public static void reg(IntPtr l)
    {
        getEnumTable(l, "UnityEngine.WrapMode");
        addMember(l, 0, "Default");
        // Once and Clamp share the value 1.
        addMember(l, 1, "Once");
        addMember(l, 1, "Clamp");
        addMember(l, 2, "Loop");
        addMember(l, 4, "PingPong");
        addMember(l, 8, "ClampForever");
        LuaDLL.lua_pop(l, 1);
    }
}
