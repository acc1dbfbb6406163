/*
 * Maps eTaskState to Lua as Doing 0, Finished 1 and Rewarded 2, then pops the table.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_ARunGame_eTaskState : LuaObject {
	public static void reg(IntPtr l) {
		getEnumTable(l,"ARunGame.eTaskState");
		addMember(l,0,"eTaskState_Doing");
		addMember(l,1,"eTaskState_Finished");
		addMember(l,2,"eTaskState_Rewarded");
		LuaDLL.lua_pop(l, 1);
	}
}
