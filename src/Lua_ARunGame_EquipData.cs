/*
 * Exposes EquipData.GetValue to Lua. The wrapper reads a uint key from stack index 2, calls the
 * method on the object at index 1, and returns true followed by the result.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_ARunGame_EquipData : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetValue(IntPtr l) {
		try {
			ARunGame.EquipData self=(ARunGame.EquipData)checkSelf(l);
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
		getTypeTable(l,"ARunGame.EquipData");
		addMember(l,GetValue);
		createTypeMetatable(l,null, typeof(ARunGame.EquipData));
	}
}
