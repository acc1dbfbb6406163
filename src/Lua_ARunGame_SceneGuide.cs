/*
 * Registers SceneGuide with a two-argument constructor. An int from stack index 2 and a uint from
 * index 3 are passed in that order, and the new object is returned after true.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_ARunGame_SceneGuide : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			System.Int32 a1;
			checkType(l,2,out a1);
			System.UInt32 a2;
			checkType(l,3,out a2);
			ARunGame.SceneGuide o=new ARunGame.SceneGuide(a1,a2);
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"ARunGame.SceneGuide");
		createTypeMetatable(l,constructor, typeof(ARunGame.SceneGuide));
	}
}
