/*
 * Registers PlayerEquip for Lua with no members of its own and no constructor, inheriting from the
 * ExpableObject binding.
 */
using System;
using LuaInterface;
using SLua;


 public class Lua_ARunGame_PlayerEquip : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"ARunGame.PlayerEquip");
		createTypeMetatable(l, null, typeof(ARunGame.PlayerEquip),typeof(ARunGame.ExpableObject));
	}
}
