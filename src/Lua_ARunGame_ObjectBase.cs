/*
 * Registers ObjectBase for Lua by type name only, with no constructor or members.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_ARunGame_ObjectBase : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"ARunGame.ObjectBase");
		createTypeMetatable(l,null, typeof(ARunGame.ObjectBase));
	}
}
