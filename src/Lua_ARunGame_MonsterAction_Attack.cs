/*
 * Lets Lua create ARunGame.MonsterAction_Attack objects and set their attack coefficient and the
 * attack object they carry. reg links the type to EffectedMonsterAction as its parent so that
 * inherited members also resolve.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_ARunGame_MonsterAction_Attack : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			ARunGame.MonsterAction_Attack o = new ARunGame.MonsterAction_Attack();
			// The success flag goes first and the new object second, which is why two results are
			// returned.
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetAttCoefficient(IntPtr l) {
		try {
			ARunGame.MonsterAction_Attack self=(ARunGame.MonsterAction_Attack)checkSelf(l);
			System.UInt32 a1;
			checkType(l,2,out a1);
			self.SetAttCoefficient(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetMonsterAttack(IntPtr l) {
		try {
			ARunGame.MonsterAction_Attack self=(ARunGame.MonsterAction_Attack)checkSelf(l);
			ARunGame.MonsterAttackBase a1;
			// Slot 2 is read as MonsterAttackBase, so a Curve, Lightning or other subclass object
			// built in Lua fits this parameter.
			checkType(l,2,out a1);
			self.SetMonsterAttack(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"ARunGame.MonsterAction_Attack");
		addMember(l,SetAttCoefficient);
		addMember(l,SetMonsterAttack);
		createTypeMetatable(l,constructor, typeof(ARunGame.MonsterAction_Attack),typeof(ARunGame.EffectedMonsterAction));
	}
}
