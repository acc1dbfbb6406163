/*
 * Exposes ItemsData.GetValue to Lua. The UInt32 key comes from stack index 2, and the result
 * follows the true status flag.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_ARunGame_ItemsData : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetValue(IntPtr l) {
		try {
			ARunGame.ItemsData self=(ARunGame.ItemsData)checkSelf(l);
			System.UInt32 a1;
			checkType(l,2,out a1);
			var ret=self.GetValue(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"ARunGame.ItemsData");
		addMember(l,GetValue);
		createTypeMetatable(l,null, typeof(ARunGame.ItemsData));
	}
}
