/*
 * Binds GetValue and GetIDs of CharactersData for Lua; each call takes the table as its first
 * argument.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_ARunGame_CharactersData : LuaObject {
	/// <summary>
	/// Returns two values to Lua, true and then the result; any exception is handed to error, and
	/// its result is returned instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetValue(IntPtr l) {
		try {
			ARunGame.CharactersData self=(ARunGame.CharactersData)checkSelf(l);
			uint v;
			// Reads argument 2 as the uint key, because argument 1 is the table itself.
			checkType(l,2,out v);
			var ret=self.GetValue(v);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetIDs(IntPtr l) {
		try {
			ARunGame.CharactersData self=(ARunGame.CharactersData)checkSelf(l);
			var ret=self.GetIDs();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Both wrappers must be added as members before the metatable is created, or Lua cannot reach
	/// them.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"ARunGame.CharactersData");
		addMember(l,GetValue);
		addMember(l,GetIDs);
		createTypeMetatable(l,null, typeof(ARunGame.CharactersData));
	}
}
