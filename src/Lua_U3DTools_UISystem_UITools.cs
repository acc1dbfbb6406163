/*
 * Registers UITools for Lua by type name only, with no constructor or members.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_U3DTools_UISystem_UITools : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"U3DTools.UISystem.UITools");
		createTypeMetatable(l,null, typeof(U3DTools.UISystem.UITools));
	}
}
