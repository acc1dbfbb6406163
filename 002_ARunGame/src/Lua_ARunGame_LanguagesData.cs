using System;
using LuaInterface;
using SLua;

public class Lua_ARunGame_LanguagesData : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"ARunGame.LanguagesData");
		createTypeMetatable(l,null, typeof(ARunGame.LanguagesData));
	}
}
