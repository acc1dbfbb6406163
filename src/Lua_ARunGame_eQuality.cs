/*
 * Builds a Lua enum table for eQuality, with White through Orange as 0 to 4, then pops the table.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_ARunGame_eQuality : LuaObject {
	public static void reg(IntPtr l) {
		getEnumTable(l,"ARunGame.eQuality");
		addMember(l,0,"eQuality_White");
		addMember(l,1,"eQuality_Green");
		addMember(l,2,"eQuality_Blue");
		addMember(l,3,"eQuality_Purple");
		addMember(l,4,"eQuality_Orange");
		LuaDLL.lua_pop(l, 1);
	}
}
