/*
 * Makes ARunGame.eSkillType available in Lua as three named integer constants, 0, 1 and 2.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;
using SLua;
using LuaInterface;
public class Lua_ARunGame_eSkillType : LuaObject {
	public static void reg(IntPtr l) {
		getEnumTable(l,"ARunGame.eSkillType");
		addMember(l,0,"eSkillType_None");
		addMember(l,1,"eSkillType_Value");
		addMember(l,2,"eSkillType_Skill");
		LuaDLL.lua_pop(l, 1);
	}
}
