/*
 * Exposes SingleRank to Lua as a constructible record with read-write Name (string) and Score
 * (uint) properties. Scripts can create entries this way and hand them to RankList.AddRanking.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_ARunGame_SingleRank : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			ARunGame.SingleRank o=new ARunGame.SingleRank();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_Name(IntPtr l) {
		try {
			ARunGame.SingleRank self=(ARunGame.SingleRank)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.Name);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_Name(IntPtr l) {
		try {
			// Setters get self at index 1 and the new value at index 2, then push only the status
			// flag.
			ARunGame.SingleRank self=(ARunGame.SingleRank)checkSelf(l);
			string v;
			checkType(l,2,out v);
			self.Name=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_Score(IntPtr l) {
		try {
			ARunGame.SingleRank self=(ARunGame.SingleRank)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.Score);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_Score(IntPtr l) {
		try {
			ARunGame.SingleRank self=(ARunGame.SingleRank)checkSelf(l);
			System.UInt32 v;
			// Score is read as UInt32, so the Lua number is converted to an unsigned value before
			// it is assigned.
			checkType(l,2,out v);
			self.Score=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"ARunGame.SingleRank");
		// Giving both a getter and a setter makes these properties writable from Lua. For example,
		// entry.Score = 120 runs set_Score with 120.
		addMember(l,"Name",get_Name,set_Name,true);
		addMember(l,"Score",get_Score,set_Score,true);
		createTypeMetatable(l,constructor, typeof(ARunGame.SingleRank));
	}
}
