/*
 * Registers ARunGame.eDisplayDuality in Lua as a table of named integer constants, from -1 for
 * None up to 2 for High.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;
using SLua;
using LuaInterface;
public class Lua_ARunGame_eDisplayDuality : LuaObject {
	public static void reg(IntPtr l) {
		getEnumTable(l,"ARunGame.eDisplayDuality");
		addMember(l,-1,"eDisplayDuality_None");
		addMember(l,0,"eDisplayDuality_Low");
		addMember(l,1,"eDisplayDuality_Mid");
		addMember(l,2,"eDisplayDuality_High");
		// getEnumTable leaves the table on the Lua stack, and popping it keeps the stack balanced
		// for the next registration.
		LuaDLL.lua_pop(l, 1);
	}
}
