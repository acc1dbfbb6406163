/*
 * Binds two lookup methods of ResourcesData for Lua: GetValue takes a numeric key and GetIDByName
 * takes a string. Each pushes a success flag and then the result, and the type has no Lua
 * constructor.
 */
using System;
using LuaInterface;
using SLua;


 public class Lua_ARunGame_ResourcesData : LuaObject {

 [MonoPInvokeCallback(typeof(LuaCSFunction))]
 static public int GetValue(IntPtr l) {
  try {
   ARunGame.ResourcesData self=(ARunGame.ResourcesData)checkSelf(l);
   uint v;
   checkType(l,2,out v);
   // GetValue takes a uint key; a negative Lua number fails at checkType before this line.
   var ret=self.GetValue(v);
   pushValue(l,true);
   pushValue(l,ret);
   return 2;
  }catch(Exception e) {
   return error(l,e);
  }
 }

 [MonoPInvokeCallback(typeof(LuaCSFunction))]
 static public int GetIDByName(IntPtr l) {
  try {
   ARunGame.ResourcesData self=(ARunGame.ResourcesData)checkSelf(l);
   string v;
   // The name is read from slot 2; if the argument is not a string, checkType throws and the catch
   // passes the failure to Lua through error.
   checkType(l,2,out v);
   var ret=self.GetIDByName(v);
   pushValue(l,true);
   pushValue(l,ret);
   return 2;
  }catch(Exception e) {
   return error(l,e);
  }
 }

	static public void reg(IntPtr l) {
		getTypeTable(l,"ARunGame.ResourcesData");
  addMember(l,GetValue);
  addMember(l,GetIDByName);
		createTypeMetatable(l, null, typeof(ARunGame.ResourcesData));
	}
}
