/*
 * Lets Lua scripts count, index into and sort an existing FriendList. No constructor is
 * registered, so Lua can only use instances handed to it. Each wrapper pushes true first and then
 * any result, and turns a thrown exception into a Lua error.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_ARunGame_FriendList : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetCount(IntPtr l) {
		try {
			ARunGame.FriendList self=(ARunGame.FriendList)checkSelf(l);
			var ret=self.GetCount();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetFriend(IntPtr l) {
		try {
			ARunGame.FriendList self=(ARunGame.FriendList)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			var ret=self.GetFriend(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Sort(IntPtr l) {
		try {
			ARunGame.FriendList self=(ARunGame.FriendList)checkSelf(l);
			self.Sort();
			pushValue(l,true);
			// Sort returns nothing, so only the status flag is pushed and the result count is one.
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"ARunGame.FriendList");
		addMember(l,GetCount);
		addMember(l,GetFriend);
		addMember(l,Sort);
		createTypeMetatable(l,null, typeof(ARunGame.FriendList));
	}
}
