/*
 * Gives Lua a constructor for ARunGame.MonsterAttack_Lightning plus setters for its warning model,
 * explode model and warning timer. Each setter reads an unsigned 32-bit value from stack slot 2.
 * With MonsterAttackBase as the parent, an instance can be handed to
 * MonsterAction_Attack.SetMonsterAttack.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_ARunGame_MonsterAttack_Lightning : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			ARunGame.MonsterAttack_Lightning o = new ARunGame.MonsterAttack_Lightning();
			// True is pushed ahead of the object as the success flag, and these two pushes match
			// the returned count of 2.
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetWarningModel(IntPtr l) {
		try {
			ARunGame.MonsterAttack_Lightning self=(ARunGame.MonsterAttack_Lightning)checkSelf(l);
			System.UInt32 a1;
			// checkType reads slot 2, the first argument after the object itself, because
			// checkSelf has already consumed slot 1.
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
			ARunGame.MonsterAttack_Lightning self=(ARunGame.MonsterAttack_Lightning)checkSelf(l);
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
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetWarningTimer(IntPtr l) {
		try {
			ARunGame.MonsterAttack_Lightning self=(ARunGame.MonsterAttack_Lightning)checkSelf(l);
			System.UInt32 a1;
			checkType(l,2,out a1);
			self.SetWarningTimer(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"ARunGame.MonsterAttack_Lightning");
		addMember(l,SetWarningTimer);
		addMember(l,SetWarningModel);
		addMember(l,SetExplodeModel);
		createTypeMetatable(l,constructor, typeof(ARunGame.MonsterAttack_Lightning),typeof(ARunGame.MonsterAttackBase));
	}
}
