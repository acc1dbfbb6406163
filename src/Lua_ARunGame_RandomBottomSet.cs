/*
 * Exposes one method of ARunGame.RandomBottomSet to Lua: AddBottom, which reads two Int32
 * arguments from stack slots 2 and 3 and passes them in that order. No constructor is registered.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_ARunGame_RandomBottomSet : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int AddBottom(IntPtr l) {
		try {
			ARunGame.RandomBottomSet self=(ARunGame.RandomBottomSet)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			System.Int32 a2;
			checkType(l,3,out a2);
			self.AddBottom(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"ARunGame.RandomBottomSet");
		addMember(l,AddBottom);
		createTypeMetatable(l,null, typeof(ARunGame.RandomBottomSet));
	}
}
