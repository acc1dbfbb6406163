/*
 * Adds eShopPriceType to Lua with Gold as 0 and Money as 1, then pops the table.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_ARunGame_eShopPriceType : LuaObject {
	public static void reg(IntPtr l) {
		getEnumTable(l,"ARunGame.eShopPriceType");
		addMember(l,0,"eShopPriceType_Gold");
		addMember(l,1,"eShopPriceType_Money");
		LuaDLL.lua_pop(l, 1);
	}
}
