using System;
using LuaInterface;
using SLua;

public class Lua_ARunGame_EquipLevelExpData : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"ARunGame.EquipLevelExpData");
		createTypeMetatable(l,null, typeof(ARunGame.EquipLevelExpData));
	}
}
