/*
 * Exposes a constructor for ARunGame.MonsterAttack_Angle and a setter that takes an unsigned angle
 * value. With MonsterAttack_MultipleBullet as the parent, the count, trace, timer and attack-model
 * setters also apply.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_ARunGame_MonsterAttack_Angle : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			ARunGame.MonsterAttack_Angle o = new ARunGame.MonsterAttack_Angle();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetAngle(IntPtr l) {
		try {
			ARunGame.MonsterAttack_Angle self=(ARunGame.MonsterAttack_Angle)checkSelf(l);
			System.UInt32 a1;
			checkType(l,2,out a1);
			self.SetAngle(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"ARunGame.MonsterAttack_Angle");
		addMember(l,SetAngle);
		// Unlike its parent, this type registers a constructor, so Lua can create it directly.
		createTypeMetatable(l,constructor, typeof(ARunGame.MonsterAttack_Angle),typeof(ARunGame.MonsterAttack_MultipleBullet));
	}
}
