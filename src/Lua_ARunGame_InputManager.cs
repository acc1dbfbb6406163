/*
 * Registers InputManager for Lua by type name only, without constructor or members.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_ARunGame_InputManager : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"ARunGame.InputManager");
		createTypeMetatable(l,null, typeof(ARunGame.InputManager));
	}
}
