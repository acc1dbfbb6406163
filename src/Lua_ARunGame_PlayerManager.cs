/*
 * Exposes the PlayerManager singleton to Lua as a set of read-only properties plus lookups and two
 * setters. The properties cover gold, high score, the selected character, achievements, daily
 * tasks, ranking, friends, display quality and operation type. Each property getter reads the
 * value from the object on every access. Display quality and operation type can be changed from
 * Lua only through SetDisplayQuality and SetOperationType, because the properties have no Lua
 * setter. Every wrapper pushes true before its result and turns exceptions into Lua errors.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_ARunGame_PlayerManager : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_instance(IntPtr l) {
		try {
			pushValue(l,true);
			// This is a static access: no self is checked, so Lua reads the value from the type
			// table as PlayerManager.instance.
			pushValue(l,ARunGame.PlayerManager.instance);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_Gold(IntPtr l) {
		try {
			// Instance getters take the object from stack index 1, and Lua invokes them on
			// property reads such as pm.Gold.
			ARunGame.PlayerManager self=(ARunGame.PlayerManager)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.Gold);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_HighScore(IntPtr l) {
		try {
			ARunGame.PlayerManager self=(ARunGame.PlayerManager)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.HighScore);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_SelectedChatacter(IntPtr l) {
		try {
			ARunGame.PlayerManager self=(ARunGame.PlayerManager)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.SelectedChatacter);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_PlayerAchievement(IntPtr l) {
		try {
			ARunGame.PlayerManager self=(ARunGame.PlayerManager)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.PlayerAchievement);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_PlayerDailyTask(IntPtr l) {
		try {
			ARunGame.PlayerManager self=(ARunGame.PlayerManager)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.PlayerDailyTask);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_PlayerRanking(IntPtr l) {
		try {
			ARunGame.PlayerManager self=(ARunGame.PlayerManager)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.PlayerRanking);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_PlayerFriends(IntPtr l) {
		try {
			ARunGame.PlayerManager self=(ARunGame.PlayerManager)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.PlayerFriends);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_DisplayQuality(IntPtr l) {
		try {
			ARunGame.PlayerManager self=(ARunGame.PlayerManager)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.DisplayQuality);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_OperationType(IntPtr l) {
		try {
			ARunGame.PlayerManager self=(ARunGame.PlayerManager)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.OperationType);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int CheckCharacter(IntPtr l) {
		try {
			ARunGame.PlayerManager self=(ARunGame.PlayerManager)checkSelf(l);
			System.UInt32 a1;
			checkType(l,2,out a1);
			// CheckCharacter, GetSceneState and GetCharacter each read a UInt32 id from index 2.
			// Each pushes the method's result after the status flag.
			var ret=self.CheckCharacter(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetSceneState(IntPtr l) {
		try {
			ARunGame.PlayerManager self=(ARunGame.PlayerManager)checkSelf(l);
			System.UInt32 a1;
			checkType(l,2,out a1);
			var ret=self.GetSceneState(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetCharacter(IntPtr l) {
		try {
			ARunGame.PlayerManager self=(ARunGame.PlayerManager)checkSelf(l);
			System.UInt32 a1;
			checkType(l,2,out a1);
			var ret=self.GetCharacter(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetDisplayQuality(IntPtr l) {
		try {
			ARunGame.PlayerManager self=(ARunGame.PlayerManager)checkSelf(l);
			int a1;
			checkType(l,2,out a1);
			// The int from index 2 is passed unchanged, and this wrapper does no range check on
			// it.
			self.SetDisplayQuality(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetOperationType(IntPtr l) {
		try {
			ARunGame.PlayerManager self=(ARunGame.PlayerManager)checkSelf(l);
			int a1;
			checkType(l,2,out a1);
			// SetOperationType likewise forwards the int as read and returns only the status flag.
			self.SetOperationType(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"ARunGame.PlayerManager");
		// false marks instance as the one static property; the entries after it pass true and
		// belong to an object.
		addMember(l,"instance",get_instance,null,false);
		// Passing null as the setter leaves these properties without a Lua setter. Their values
		// change only through the Set methods or C# code.
		addMember(l,"Gold",get_Gold,null,true);
		addMember(l,"HighScore",get_HighScore,null,true);
		addMember(l,"SelectedChatacter",get_SelectedChatacter,null,true);
		addMember(l,"PlayerAchievement",get_PlayerAchievement,null,true);
		addMember(l,"PlayerDailyTask",get_PlayerDailyTask,null,true);
		addMember(l,"PlayerRanking",get_PlayerRanking,null,true);
		addMember(l,"PlayerFriends",get_PlayerFriends,null,true);
		addMember(l,"DisplayQuality",get_DisplayQuality,null,true);
		addMember(l,"OperationType",get_OperationType,null,true);
		addMember(l,CheckCharacter);
		addMember(l,GetSceneState);
		addMember(l,GetCharacter);
		addMember(l,SetDisplayQuality);
		addMember(l,SetOperationType);
		// No constructor is registered, so Lua can reach PlayerManager only through instance.
		createTypeMetatable(l,null, typeof(ARunGame.PlayerManager));
	}
}
