/*
 * Gives Lua read-only access to the Icon of a SingleBadgeData, with ObjectBase registered as its
 * base type. There is no constructor, so instances must come from C# code.
 */
using System;
using LuaInterface;
using SLua;


 public class Lua_ARunGame_SingleBadgeData : LuaObject {

 [MonoPInvokeCallback(typeof(LuaCSFunction))]
 static public int get_Icon (IntPtr l) {
  try {
   ARunGame.SingleBadgeData self=(ARunGame.SingleBadgeData)checkSelf(l);
   pushValue(l,true);
   pushValue(l,self.Icon);
   return 2;
  }catch(Exception e) {
   return error(l,e);
  }
 }

	static public void reg(IntPtr l) {
		getTypeTable(l,"ARunGame.SingleBadgeData");
  addMember(l,"Icon", get_Icon, null, true);
		createTypeMetatable(l, null, typeof(ARunGame.SingleBadgeData),typeof(ARunGame.ObjectBase));
	}
}
