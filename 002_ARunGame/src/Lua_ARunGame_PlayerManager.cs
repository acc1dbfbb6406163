using System;
using LuaInterface;
using SLua;

public class Lua_ARunGame_PlayerManager : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"ARunGame.PlayerManager");
		createTypeMetatable(l,null, typeof(ARunGame.PlayerManager));
	}
}
