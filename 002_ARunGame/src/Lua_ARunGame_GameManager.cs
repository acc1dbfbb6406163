using System;
using LuaInterface;
using SLua;

public class Lua_ARunGame_GameManager : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"ARunGame.GameManager");
		createTypeMetatable(l,null, typeof(ARunGame.GameManager));
	}
}
