/*
 * Registers AssetsManager for Lua by type name only, with no members.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_U3DTools_Assets_AssetsManager : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"U3DTools.Assets.AssetsManager");
		createTypeMetatable(l,null, typeof(U3DTools.Assets.AssetsManager));
	}
}
