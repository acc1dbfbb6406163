using System;
using LuaInterface;
using SLua;

public class Lua_ARunGame_DailyTask : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"ARunGame.DailyTask");
		createTypeMetatable(l,null, typeof(ARunGame.DailyTask));
	}
}
