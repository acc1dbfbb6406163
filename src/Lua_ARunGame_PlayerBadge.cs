/*
 * Binds PlayerBadge for Lua with one method, GetSkill, and with AttributeBaseObject as its base
 * type; the type has no Lua constructor.
 */
using System;
using LuaInterface;
using SLua;


 public class Lua_ARunGame_PlayerBadge : LuaObject {

 [MonoPInvokeCallback(typeof(LuaCSFunction))]
 static public int GetSkill(IntPtr l) {
  try {
   ARunGame.PlayerBadge self=(ARunGame.PlayerBadge)checkSelf(l);
   int v;
   // Slot 1 holds the badge itself, so the integer argument for GetSkill is read from slot 2.
   checkType(l,2,out v);
   var ret=self.GetSkill(v);
   pushValue(l,true);
   pushValue(l,ret);
   return 2;
  }catch(Exception e) {
   return error(l,e);
  }
 }

	static public void reg(IntPtr l) {
		getTypeTable(l,"ARunGame.PlayerBadge");
  addMember(l,GetSkill);
		createTypeMetatable(l, null, typeof(ARunGame.PlayerBadge),typeof(ARunGame.AttributeBaseObject));
	}
}
