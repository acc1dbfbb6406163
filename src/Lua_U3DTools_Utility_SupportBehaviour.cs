/*
 * Registers SupportBehaviour for Lua with no own members, using UnityEngine.MonoBehaviour as its
 * parent type.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_U3DTools_Utility_SupportBehaviour : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"U3DTools.Utility.SupportBehaviour");
		createTypeMetatable(l,null, typeof(U3DTools.Utility.SupportBehaviour), typeof(UnityEngine.MonoBehaviour));
	}
}
