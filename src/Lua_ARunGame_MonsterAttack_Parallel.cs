/*
 * Lets Lua construct ARunGame.MonsterAttack_Parallel objects and set their interval as an unsigned
 * 32-bit value. Its parent is MonsterAttack_MultipleBullet, so the count, trace, timer and
 * attack-model setters also reach these objects.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_ARunGame_MonsterAttack_Parallel : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			ARunGame.MonsterAttack_Parallel o = new ARunGame.MonsterAttack_Parallel();
			// Two results, the true flag and then the new object, give Lua both the status and the
			// instance.
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetInterval(IntPtr l) {
		try {
			ARunGame.MonsterAttack_Parallel self=(ARunGame.MonsterAttack_Parallel)checkSelf(l);
			System.UInt32 a1;
			checkType(l,2,out a1);
			self.SetInterval(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"ARunGame.MonsterAttack_Parallel");
		addMember(l,SetInterval);
		createTypeMetatable(l,constructor, typeof(ARunGame.MonsterAttack_Parallel),typeof(ARunGame.MonsterAttack_MultipleBullet));
	}
}
