/*
 * Registers DropPackageElement for Lua as a type with no members and no parent type.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_ARunGame_DropPackageElement : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"ARunGame.DropPackageElement");
		createTypeMetatable(l,null, typeof(ARunGame.DropPackageElement));
	}
}
