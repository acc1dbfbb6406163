/*
 * Registers PlayerCharacter for Lua with no own members, using ExpableObject as its parent type.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_ARunGame_PlayerCharacter : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"ARunGame.PlayerCharacter");
		createTypeMetatable(l,null, typeof(ARunGame.PlayerCharacter), typeof(ARunGame.ExpableObject));
	}
}
