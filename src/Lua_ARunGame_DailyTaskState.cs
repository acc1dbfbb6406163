/*
 * Registers DailyTaskState for Lua with ActiveTaskStateBase as its parent type and no members of
 * its own.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_ARunGame_DailyTaskState : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"ARunGame.DailyTaskState");
		createTypeMetatable(l,null, typeof(ARunGame.DailyTaskState), typeof(ARunGame.ActiveTaskStateBase));
	}
}
