/*
 * Publishes ARunGame.eSceneType to Lua as named integers 0 through 6, then pops the enum table
 * left on the stack.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;
using SLua;
using LuaInterface;
public class Lua_ARunGame_eSceneType : LuaObject {
	public static void reg(IntPtr l) {
		getEnumTable(l,"ARunGame.eSceneType");
		addMember(l,0,"eSceneType_None");
		addMember(l,1,"eSceneType_Locked");
		addMember(l,2,"eSceneType_Unlocked");
		addMember(l,3,"eSceneType_Pass");
		addMember(l,4,"eSceneType_OneStars");
		addMember(l,5,"eSceneType_TwoStars");
		addMember(l,6,"eSceneType_ThreeStars");
		LuaDLL.lua_pop(l, 1);
	}
}
