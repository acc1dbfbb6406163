/*
 * Registers Timer for Lua by type name only, with no members.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_U3DTools_TimerSystem_Timer : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"U3DTools.TimerSystem.Timer");
		createTypeMetatable(l,null, typeof(U3DTools.TimerSystem.Timer));
	}
}
