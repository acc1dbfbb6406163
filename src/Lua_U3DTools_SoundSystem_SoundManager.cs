/*
 * Registers SoundManager for Lua by type name only, with no constructor or members.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_U3DTools_SoundSystem_SoundManager : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"U3DTools.SoundSystem.SoundManager");
		createTypeMetatable(l,null, typeof(U3DTools.SoundSystem.SoundManager));
	}
}
