/*
 * Binds ExpableObject for Lua, exposing only Level as a read-only property. It registers
 * AttributeBaseObject as the base type, so the attribute getters bound for that class also apply
 * to an ExpableObject.
 */
using System;
using LuaInterface;
using SLua;


 public class Lua_ARunGame_ExpableObject : LuaObject {

 [MonoPInvokeCallback(typeof(LuaCSFunction))]
 static public int get_Level (IntPtr l) {
  try {
   ARunGame.ExpableObject self=(ARunGame.ExpableObject)checkSelf(l);
   pushValue(l,true);
   pushValue(l,self.Level);
   return 2;
  }catch(Exception e) {
   return error(l,e);
  }
 }

	static public void reg(IntPtr l) {
		getTypeTable(l,"ARunGame.ExpableObject");
  addMember(l,"Level", get_Level, null, true);
		createTypeMetatable(l, null, typeof(ARunGame.ExpableObject),typeof(ARunGame.AttributeBaseObject));
	}
}
