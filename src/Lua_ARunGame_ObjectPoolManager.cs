/*
 * Registers ObjectPoolManager for Lua by type name alone, with no constructor or members.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_ARunGame_ObjectPoolManager : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"ARunGame.ObjectPoolManager");
		createTypeMetatable(l,null, typeof(ARunGame.ObjectPoolManager));
	}
}
