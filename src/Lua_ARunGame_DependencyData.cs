/*
 * Binds GetValue of DependencyData for Lua, so Lua can look up a dependency row by its uint id.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_ARunGame_DependencyData : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetValue(IntPtr l) {
		try {
			ARunGame.DependencyData self=(ARunGame.DependencyData)checkSelf(l);
			uint v;
			// Argument 2 is the id; argument 1 is the table, checked by checkSelf above.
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
		getTypeTable(l,"ARunGame.DependencyData");
		addMember(l,GetValue);
		createTypeMetatable(l,null, typeof(ARunGame.DependencyData));
	}
}
