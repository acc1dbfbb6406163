/*
 * Registers IconAbleElement for Lua by type name only, with no constructor or members.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_ARunGame_IconAbleElement : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"ARunGame.IconAbleElement");
		createTypeMetatable(l,null, typeof(ARunGame.IconAbleElement));
	}
}
