/*
 * Registers Signin for Lua by type name only.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_ARunGame_Signin : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"ARunGame.Signin");
		createTypeMetatable(l,null, typeof(ARunGame.Signin));
	}
}
