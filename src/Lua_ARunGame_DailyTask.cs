/*
 * Binds three DailyTask methods for Lua: the list of task ids, and a task and its reward by id.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_ARunGame_DailyTask : LuaObject {
	/// <summary>
	/// On success each wrapper pushes true and then the result, and returns 2 as the count of
	/// values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetDailyTaskIDs(IntPtr l) {
		try {
			ARunGame.DailyTask self=(ARunGame.DailyTask)checkSelf(l);
			var ret=self.GetDailyTaskIDs();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetDailyTask(IntPtr l) {
		try {
			ARunGame.DailyTask self=(ARunGame.DailyTask)checkSelf(l);
			System.UInt32 a1;
			// Argument 2 is read as the task id, since argument 1 is the DailyTask object itself.
			checkType(l,2,out a1);
			var ret=self.GetDailyTask(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Same pattern as GetDailyTask; an exception is passed to error instead of reaching Lua
	/// unhandled.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetReward(IntPtr l) {
		try {
			ARunGame.DailyTask self=(ARunGame.DailyTask)checkSelf(l);
			System.UInt32 a1;
			checkType(l,2,out a1);
			var ret=self.GetReward(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Adds the three wrappers to the type table before its metatable is created.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"ARunGame.DailyTask");
		addMember(l,GetDailyTaskIDs);
		addMember(l,GetDailyTask);
		addMember(l,GetReward);
		createTypeMetatable(l,null, typeof(ARunGame.DailyTask));
	}
}
