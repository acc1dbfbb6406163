/*
 * Registers UnityEngine.WindZoneMode for SLua (Directional 0, Spherical 1), then pops one entry
 * from the Lua stack.
 */
using System;
using SLua;
using LuaInterface;

public class Lua_UnityEngine_WindZoneMode : LuaObject
{
    public static void reg(IntPtr l)
    {
        getEnumTable(l, "UnityEngine.WindZoneMode");
        addMember(l, 0, "Directional");
        addMember(l, 1, "Spherical");
        LuaDLL.lua_pop(l, 1);
    }
}
