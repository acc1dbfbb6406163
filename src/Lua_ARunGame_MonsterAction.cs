/*
 * Exposes three setters of ARunGame.MonsterAction to Lua, and reg publishes them under the type's
 * name. Each setter takes the object from stack slot 1 and one value from slot 2. Lua gets no
 * constructor here, so instances reach scripts from elsewhere, such as the subtypes that name this
 * type as parent.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_ARunGame_MonsterAction : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetDuration(IntPtr l) {
		try {
			ARunGame.MonsterAction self=(ARunGame.MonsterAction)checkSelf(l);
			System.UInt32 a1;
			checkType(l,2,out a1);
			self.SetDuration(a1);
			// A setter returns only the true success flag, which is why the return count is 1.
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetDelay(IntPtr l) {
		try {
			ARunGame.MonsterAction self=(ARunGame.MonsterAction)checkSelf(l);
			System.UInt32 a1;
			checkType(l,2,out a1);
			self.SetDelay(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetAnimationName(IntPtr l) {
		try {
			ARunGame.MonsterAction self=(ARunGame.MonsterAction)checkSelf(l);
			string a1;
			checkType(l,2,out a1);
			self.SetAnimationName(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"ARunGame.MonsterAction");
		addMember(l,SetDuration);
		addMember(l,SetDelay);
		addMember(l,SetAnimationName);
		createTypeMetatable(l,null, typeof(ARunGame.MonsterAction));
	}
}
