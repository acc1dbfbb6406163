/*
 * Exposes GameDrop to Lua with a parameterless constructor and SetDrop. SetDrop takes a
 * ShowAbleElement from stack index 2 and pushes only the status flag.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_ARunGame_GameDrop : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			ARunGame.GameDrop o=new ARunGame.GameDrop();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetDrop(IntPtr l) {
		try {
			ARunGame.GameDrop self=(ARunGame.GameDrop)checkSelf(l);
			ARunGame.ShowAbleElement a1;
			checkType(l,2,out a1);
			self.SetDrop(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"ARunGame.GameDrop");
		addMember(l,SetDrop);
		// Passing constructor here lets Lua create GameDrop objects by calling the type table.
		// Types registered with null instead cannot be built from Lua.
		createTypeMetatable(l,constructor, typeof(ARunGame.GameDrop));
	}
}
