using System;
using LuaInterface;
using SLua;

public class Lua_ARunGame_EquipData : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"ARunGame.EquipData");
		createTypeMetatable(l,null, typeof(ARunGame.EquipData));
	}
}
