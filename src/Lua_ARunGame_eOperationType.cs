/*
 * Registers ARunGame.eOperationType for Lua as a table that maps three names to the integers 0, 1
 * and 2.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;
using SLua;
using LuaInterface;
public class Lua_ARunGame_eOperationType : LuaObject {
	public static void reg(IntPtr l) {
		getEnumTable(l,"ARunGame.eOperationType");
		addMember(l,0,"eOperationType_None");
		addMember(l,1,"eOperationType_Sensor");
		addMember(l,2,"eOperationType_Key");
		LuaDLL.lua_pop(l, 1);
	}
}
