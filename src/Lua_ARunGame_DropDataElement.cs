/*
 * Registers DropDataElement for Lua with IconAbleElement as its parent type and no members of its
 * own.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_ARunGame_DropDataElement : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"ARunGame.DropDataElement");
		createTypeMetatable(l,null, typeof(ARunGame.DropDataElement), typeof(ARunGame.IconAbleElement));
	}
}
