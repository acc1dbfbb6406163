/*
 * Builds a Lua enum table for eMonsterControlState (0 Idle, 1 Action, 2 Death), then pops it from
 * the stack.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_ARunGame_eMonsterControlState : LuaObject {
	public static void reg(IntPtr l) {
		getEnumTable(l,"ARunGame.eMonsterControlState");
		addMember(l,0,"eMonsterControlState_Idle");
		addMember(l,1,"eMonsterControlState_Action");
		addMember(l,2,"eMonsterControlState_Death");
		LuaDLL.lua_pop(l, 1);
	}
}
