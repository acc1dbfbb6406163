using System;
using LuaInterface;
using SLua;

public class Lua_ARunGame_LevelExpData : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"ARunGame.LevelExpData");
		createTypeMetatable(l,null, typeof(ARunGame.LevelExpData));
	}
}
