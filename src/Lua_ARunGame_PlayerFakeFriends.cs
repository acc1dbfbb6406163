/*
 * Registers PlayerFakeFriends for Lua by type name only, without constructor or members.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_ARunGame_PlayerFakeFriends : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"ARunGame.PlayerFakeFriends");
		createTypeMetatable(l,null, typeof(ARunGame.PlayerFakeFriends));
	}
}
