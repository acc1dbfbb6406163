/*
 * Registers PlayerFakeRanking for Lua by type name only, without constructor or members.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_ARunGame_PlayerFakeRanking : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"ARunGame.PlayerFakeRanking");
		createTypeMetatable(l,null, typeof(ARunGame.PlayerFakeRanking));
	}
}
