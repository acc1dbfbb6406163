/*
 * Exposes four setters of ARunGame.MonsterAttack_MultipleBullet to Lua: bullet count, a trace
 * flag, a timer and an attack model. No constructor is registered, so scripts create the Angle or
 * Parallel subtypes instead. Those subtypes name this type as their parent and inherit these
 * setters. The type itself sits under MonsterAttackBase.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_ARunGame_MonsterAttack_MultipleBullet : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetCount(IntPtr l) {
		try {
			ARunGame.MonsterAttack_MultipleBullet self=(ARunGame.MonsterAttack_MultipleBullet)checkSelf(l);
			// The count is a Byte, so the value it carries ranges from 0 to 255.
			System.Byte a1;
			checkType(l,2,out a1);
			self.SetCount(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetIsTrace(IntPtr l) {
		try {
			ARunGame.MonsterAttack_MultipleBullet self=(ARunGame.MonsterAttack_MultipleBullet)checkSelf(l);
			System.Boolean a1;
			checkType(l,2,out a1);
			self.SetIsTrace(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetTimer(IntPtr l) {
		try {
			ARunGame.MonsterAttack_MultipleBullet self=(ARunGame.MonsterAttack_MultipleBullet)checkSelf(l);
			System.UInt32 a1;
			checkType(l,2,out a1);
			self.SetTimer(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetAttackModel(IntPtr l) {
		try {
			ARunGame.MonsterAttack_MultipleBullet self=(ARunGame.MonsterAttack_MultipleBullet)checkSelf(l);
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
	static public void reg(IntPtr l) {
		getTypeTable(l,"ARunGame.MonsterAttack_MultipleBullet");
		addMember(l,SetCount);
		addMember(l,SetIsTrace);
		addMember(l,SetTimer);
		addMember(l,SetAttackModel);
		// A null constructor means Lua cannot call this type to build an instance. Only the
		// metatable and the parent link are set up.
		createTypeMetatable(l,null, typeof(ARunGame.MonsterAttack_MultipleBullet),typeof(ARunGame.MonsterAttackBase));
	}
}
