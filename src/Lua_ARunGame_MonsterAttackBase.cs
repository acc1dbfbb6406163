/*
 * Registers ARunGame.MonsterAttackBase with no members and no constructor, giving the attack
 * subtypes a parent table.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_ARunGame_MonsterAttackBase : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"ARunGame.MonsterAttackBase");
		createTypeMetatable(l,null, typeof(ARunGame.MonsterAttackBase));
	}
}
