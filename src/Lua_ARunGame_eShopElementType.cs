/*
 * Adds eShopElementType to Lua with None as 0 and Gold as 1, popping the table afterwards.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_ARunGame_eShopElementType : LuaObject {
	public static void reg(IntPtr l) {
		getEnumTable(l,"ARunGame.eShopElementType");
		addMember(l,0,"eShopElementType_None");
		addMember(l,1,"eShopElementType_Gold");
		LuaDLL.lua_pop(l, 1);
	}
}
