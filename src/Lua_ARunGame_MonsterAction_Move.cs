/*
 * Gives Lua a constructor for ARunGame.MonsterAction_Move and a setter for its direction vector.
 * Because reg names MonsterAction as the parent type, the duration, delay and animation setters
 * registered there also apply to these objects.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_ARunGame_MonsterAction_Move : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			ARunGame.MonsterAction_Move o = new ARunGame.MonsterAction_Move();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetDirection(IntPtr l) {
		try {
			ARunGame.MonsterAction_Move self=(ARunGame.MonsterAction_Move)checkSelf(l);
			UnityEngine.Vector3 a1;
			// Slot 2 must convert to a UnityEngine.Vector3.
			checkType(l,2,out a1);
			self.SetDirection(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"ARunGame.MonsterAction_Move");
		addMember(l,SetDirection);
		createTypeMetatable(l,constructor, typeof(ARunGame.MonsterAction_Move),typeof(ARunGame.MonsterAction));
	}
}
