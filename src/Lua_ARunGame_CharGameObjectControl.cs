/*
 * Registers CharGameObjectControl with Lua as a type with no bound members and no parent type.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_ARunGame_CharGameObjectControl : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"ARunGame.CharGameObjectControl");
		createTypeMetatable(l,null, typeof(ARunGame.CharGameObjectControl));
	}
}
