/*
 * Registers EffectedMonsterAction for Lua with no constructor or members of its own, using
 * MonsterAction as its parent type.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_ARunGame_EffectedMonsterAction : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"ARunGame.EffectedMonsterAction");
		createTypeMetatable(l,null, typeof(ARunGame.EffectedMonsterAction), typeof(ARunGame.MonsterAction));
	}
}
