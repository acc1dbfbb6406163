/*
 * Exposes ARunGame.eStarCondition to Lua as five named integers, 0 through 4, then pops the table
 * that getEnumTable pushed.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;
using SLua;
using LuaInterface;
public class Lua_ARunGame_eStarCondition : LuaObject {
	public static void reg(IntPtr l) {
		getEnumTable(l,"ARunGame.eStarCondition");
		addMember(l,0,"eStarCondition_None");
		addMember(l,1,"eStarCondition_Gold");
		addMember(l,2,"eStarCondition_Item");
		addMember(l,3,"eStarCondition_Time");
		addMember(l,4,"eStarCondition_HP");
		LuaDLL.lua_pop(l, 1);
	}
}
