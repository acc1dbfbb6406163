/*
 * Lets Lua create ARunGame.MonsterAttack_Curve objects and set three model values, one each for
 * the attack, the warning and the explosion, each as an unsigned 32-bit number. The three setters
 * share one shape: the object sits at slot 1, the value at slot 2, and only the success flag comes
 * back. reg makes MonsterAttackBase the parent, so an instance fits
 * MonsterAction_Attack.SetMonsterAttack.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_ARunGame_MonsterAttack_Curve : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			ARunGame.MonsterAttack_Curve o = new ARunGame.MonsterAttack_Curve();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			// error(l,e) turns the exception into this function's return value, so it does not
			// unwind into the native caller that invoked this callback.
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetAttackModel(IntPtr l) {
		try {
			ARunGame.MonsterAttack_Curve self=(ARunGame.MonsterAttack_Curve)checkSelf(l);
			System.UInt32 a1;
			checkType(l,2,out a1);
			self.SetAttackModel(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetWarningModel(IntPtr l) {
		try {
			ARunGame.MonsterAttack_Curve self=(ARunGame.MonsterAttack_Curve)checkSelf(l);
			System.UInt32 a1;
			checkType(l,2,out a1);
			self.SetWarningModel(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetExplodeModel(IntPtr l) {
		try {
			ARunGame.MonsterAttack_Curve self=(ARunGame.MonsterAttack_Curve)checkSelf(l);
			System.UInt32 a1;
			checkType(l,2,out a1);
			self.SetExplodeModel(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"ARunGame.MonsterAttack_Curve");
		addMember(l,SetAttackModel);
		addMember(l,SetWarningModel);
		addMember(l,SetExplodeModel);
		createTypeMetatable(l,constructor, typeof(ARunGame.MonsterAttack_Curve),typeof(ARunGame.MonsterAttackBase));
	}
}
