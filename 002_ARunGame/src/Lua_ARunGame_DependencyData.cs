using System;
using LuaInterface;
using SLua;

public class Lua_ARunGame_DependencyData : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"ARunGame.DependencyData");
		createTypeMetatable(l,null, typeof(ARunGame.DependencyData));
	}
}
