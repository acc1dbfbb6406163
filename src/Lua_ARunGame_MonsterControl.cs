/*
 * Lets Lua scripts read a monster control's alive timer, HP percent, current state and state
 * timer, and drive it by assigning an action or changing its state. The getters return the success
 * flag followed by one value, while SetAction and ChangeState return the flag alone. SetAction
 * takes a MonsterAction, such as a MonsterAction_Move built in Lua. No constructor is registered,
 * so MonsterControl instances come to Lua from C#.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_ARunGame_MonsterControl : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetAliveTimer(IntPtr l) {
		try {
			ARunGame.MonsterControl self=(ARunGame.MonsterControl)checkSelf(l);
			System.Single a0;
			// The float is pushed after the flag, so Lua sees it as the second result.
			a0=self.GetAliveTimer();
			pushValue(l,true);
			pushValue(l,a0);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetHPPercent(IntPtr l) {
		try {
			ARunGame.MonsterControl self=(ARunGame.MonsterControl)checkSelf(l);
			System.Single a0;
			a0=self.GetHPPercent();
			pushValue(l,true);
			pushValue(l,a0);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetCurrentState(IntPtr l) {
		try {
			ARunGame.MonsterControl self=(ARunGame.MonsterControl)checkSelf(l);
			ARunGame.MonsterControl.eMonsterControlState a0;
			a0=self.GetCurrentState();
			pushValue(l,true);
			pushValue(l,a0);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetStateTimer(IntPtr l) {
		try {
			ARunGame.MonsterControl self=(ARunGame.MonsterControl)checkSelf(l);
			System.Single a0;
			a0=self.GetStateTimer();
			pushValue(l,true);
			pushValue(l,a0);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetAction(IntPtr l) {
		try {
			ARunGame.MonsterControl self=(ARunGame.MonsterControl)checkSelf(l);
			ARunGame.MonsterAction a1;
			checkType(l,2,out a1);
			self.SetAction(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int ChangeState(IntPtr l) {
		try {
			ARunGame.MonsterControl self=(ARunGame.MonsterControl)checkSelf(l);
			System.Int32 a1;
			// The state arrives as an Int32 and is cast to eMonsterControlState. A C# enum cast
			// does not check that the number names a defined member, so the value passes through
			// as given.
			checkType(l,2,out a1);
			self.ChangeState((ARunGame.MonsterControl.eMonsterControlState)a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"ARunGame.MonsterControl");
		addMember(l,GetAliveTimer);
		addMember(l,GetHPPercent);
		addMember(l,GetCurrentState);
		addMember(l,GetStateTimer);
		addMember(l,SetAction);
		addMember(l,ChangeState);
		createTypeMetatable(l,null, typeof(ARunGame.MonsterControl));
	}
}
