/*
 * Registers ARunGame.eSkillValueType in Lua, binding five names to 0 through 4 and popping the
 * enum table from the stack once it is filled.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;
using SLua;
using LuaInterface;
public class Lua_ARunGame_eSkillValueType : LuaObject {
	public static void reg(IntPtr l) {
		getEnumTable(l,"ARunGame.eSkillValueType");
		addMember(l,0,"eSkillValueType_None");
		addMember(l,1,"eSkillValueType_EnergyAddition");
		addMember(l,2,"eSkillValueType_ClearingGold");
		addMember(l,3,"eSkillValueType_ClearingScore");
		addMember(l,4,"eSkillValueType_AutoRevive");
		LuaDLL.lua_pop(l, 1);
	}
}
