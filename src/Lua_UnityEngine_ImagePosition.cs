/*
 * Registers the ImagePosition enum for Lua, storing each of its four members as an integer under
 * its own name.
 */
using System;
using SLua;
using LuaInterface;
using UnityEngine;
public class Lua_UnityEngine_ImagePosition : LuaObject {

	static public void reg(IntPtr l) {
		LuaObject.getEnumTable(l,"UnityEngine.ImagePosition");
		LuaObject.addMember(l,(int)UnityEngine.ImagePosition.ImageLeft,"ImageLeft");
		LuaObject.addMember(l,(int)UnityEngine.ImagePosition.ImageAbove,"ImageAbove");
		LuaObject.addMember(l,(int)UnityEngine.ImagePosition.ImageOnly,"ImageOnly");
		LuaObject.addMember(l,(int)UnityEngine.ImagePosition.TextOnly,"TextOnly");
		// Removes the enum table from the Lua stack once every member has been added.
		LuaDLL.lua_pop(l, 1);
	}
}
