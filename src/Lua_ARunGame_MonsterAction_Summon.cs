/*
 * Lets Lua build ARunGame.MonsterAction_Summon objects and set the summon set ID they carry, an
 * unsigned 32-bit value read from stack slot 2. Its parent is EffectedMonsterAction, the same
 * parent the attack action uses.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_ARunGame_MonsterAction_Summon : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			ARunGame.MonsterAction_Summon o = new ARunGame.MonsterAction_Summon();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetSummonSetID(IntPtr l) {
		try {
			ARunGame.MonsterAction_Summon self=(ARunGame.MonsterAction_Summon)checkSelf(l);
			System.UInt32 a1;
			checkType(l,2,out a1);
			self.SetSummonSetID(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"ARunGame.MonsterAction_Summon");
		addMember(l,SetSummonSetID);
		// Passing constructor here is what lets Lua create instances of this type.
		createTypeMetatable(l,constructor, typeof(ARunGame.MonsterAction_Summon),typeof(ARunGame.EffectedMonsterAction));
	}
}
