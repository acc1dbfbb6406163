/*
 * Registers UIWidget for Lua with no own members, using UnityEngine.MonoBehaviour as its parent
 * type.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_U3DTools_UISystem_UIWidget : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"U3DTools.UISystem.UIWidget");
		createTypeMetatable(l,null, typeof(U3DTools.UISystem.UIWidget), typeof(UnityEngine.MonoBehaviour));
	}
}
