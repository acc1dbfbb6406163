/*
 * Lets Lua build and fill a RankList. The parameterless constructor creates a new list, and
 * AddRanking adds SingleRank objects, which are also constructible from Lua. Sort orders the list,
 * and GetCount and GetRanking read it back by int index.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_ARunGame_RankList : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			ARunGame.RankList o=new ARunGame.RankList();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetCount(IntPtr l) {
		try {
			ARunGame.RankList self=(ARunGame.RankList)checkSelf(l);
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
	static public int GetRanking(IntPtr l) {
		try {
			ARunGame.RankList self=(ARunGame.RankList)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			// The int index is passed straight from Lua. Any exception thrown by GetRanking, such
			// as for an index it rejects, is caught below and surfaces as a Lua error.
			var ret=self.GetRanking(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int AddRanking(IntPtr l) {
		try {
			ARunGame.RankList self=(ARunGame.RankList)checkSelf(l);
			ARunGame.SingleRank a1;
			// checkType expects a SingleRank object in stack index 2. It is the same type Lua can
			// create with the SingleRank constructor.
			checkType(l,2,out a1);
			self.AddRanking(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Sort(IntPtr l) {
		try {
			ARunGame.RankList self=(ARunGame.RankList)checkSelf(l);
			self.Sort();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"ARunGame.RankList");
		addMember(l,GetCount);
		addMember(l,GetRanking);
		addMember(l,AddRanking);
		addMember(l,Sort);
		// Registering constructor allows RankList.new-style creation from Lua, unlike the
		// singleton types that pass null.
		createTypeMetatable(l,constructor, typeof(ARunGame.RankList));
	}
}
