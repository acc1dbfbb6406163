/*
 * Registers SingleTimer for Lua by type name only, with no constructor or members.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_U3DTools_TimerSystem_SingleTimer : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"U3DTools.TimerSystem.SingleTimer");
		createTypeMetatable(l,null, typeof(U3DTools.TimerSystem.SingleTimer));
	}
}
