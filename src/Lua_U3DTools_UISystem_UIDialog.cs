/*
 * Registers UIDialog for Lua with no own members, using UIWidget as its parent type.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_U3DTools_UISystem_UIDialog : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"U3DTools.UISystem.UIDialog");
		createTypeMetatable(l,null, typeof(U3DTools.UISystem.UIDialog), typeof(U3DTools.UISystem.UIWidget));
	}
}
