/*
 * Lets Lua look up values in a LanguagesData object through GetValue. The key is read as a uint
 * from stack index 2, and true plus the method's result are returned as two Lua values.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_ARunGame_LanguagesData : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetValue(IntPtr l) {
		try {
			ARunGame.LanguagesData self=(ARunGame.LanguagesData)checkSelf(l);
			uint v;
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
	static public void reg(IntPtr l) {
		getTypeTable(l,"ARunGame.LanguagesData");
		addMember(l,GetValue);
		createTypeMetatable(l,null, typeof(ARunGame.LanguagesData));
	}
}
