/*
 * Exposes seven read-only properties of ARunGame.AttributeBaseObject to Lua through SLua
 * callbacks. Each getter takes the wrapped C# object from the first Lua stack slot with checkSelf,
 * pushes a true status flag and then the property value, and returns 2 as the count of pushed
 * values. Any exception is turned into a Lua-side error by error. reg opens the type table,
 * attaches the getters and then builds the metatable with no constructor, so Lua code can read
 * these values but cannot create the object.
 */
using System;
using LuaInterface;
using SLua;


 public class Lua_ARunGame_AttributeBaseObject : LuaObject {

 [MonoPInvokeCallback(typeof(LuaCSFunction))]
 static public int get_Energy (IntPtr l) {
  try {
   ARunGame.AttributeBaseObject self=(ARunGame.AttributeBaseObject)checkSelf(l);
   // The leading true tells the Lua side the call succeeded, and the value after it is the actual
   // result, so these two pushes must stay in this order.
   pushValue(l,true);
   pushValue(l,self.Energy);
   return 2;
  }catch(Exception e) {
   return error(l,e);
  }
 }

 [MonoPInvokeCallback(typeof(LuaCSFunction))]
 static public int get_MaxEnergy (IntPtr l) {
  try {
   ARunGame.AttributeBaseObject self=(ARunGame.AttributeBaseObject)checkSelf(l);
   pushValue(l,true);
   pushValue(l,self.MaxEnergy);
   return 2;
  }catch(Exception e) {
   return error(l,e);
  }
 }

 [MonoPInvokeCallback(typeof(LuaCSFunction))]
 static public int get_Attack (IntPtr l) {
  try {
   ARunGame.AttributeBaseObject self=(ARunGame.AttributeBaseObject)checkSelf(l);
   pushValue(l,true);
   pushValue(l,self.Attack);
   return 2;
  }catch(Exception e) {
   return error(l,e);
  }
 }

 [MonoPInvokeCallback(typeof(LuaCSFunction))]
 static public int get_Critical (IntPtr l) {
  try {
   ARunGame.AttributeBaseObject self=(ARunGame.AttributeBaseObject)checkSelf(l);
   pushValue(l,true);
   pushValue(l,self.Critical);
   return 2;
  }catch(Exception e) {
   return error(l,e);
  }
 }

 [MonoPInvokeCallback(typeof(LuaCSFunction))]
 static public int get_ClearGold (IntPtr l) {
  try {
   ARunGame.AttributeBaseObject self=(ARunGame.AttributeBaseObject)checkSelf(l);
   pushValue(l,true);
   pushValue(l,self.ClearGold);
   return 2;
  }catch(Exception e) {
   return error(l,e);
  }
 }

 [MonoPInvokeCallback(typeof(LuaCSFunction))]
 static public int get_ClearScore (IntPtr l) {
  try {
   ARunGame.AttributeBaseObject self=(ARunGame.AttributeBaseObject)checkSelf(l);
   pushValue(l,true);
   pushValue(l,self.ClearScore);
   return 2;
  }catch(Exception e) {
   return error(l,e);
  }
 }

 [MonoPInvokeCallback(typeof(LuaCSFunction))]
 static public int get_Revive (IntPtr l) {
  try {
   ARunGame.AttributeBaseObject self=(ARunGame.AttributeBaseObject)checkSelf(l);
   pushValue(l,true);
   pushValue(l,self.Revive);
   return 2;
  }catch(Exception e) {
   return error(l,e);
  }
 }

	static public void reg(IntPtr l) {
		getTypeTable(l,"ARunGame.AttributeBaseObject");
  // A null setter makes Energy read-only from Lua, and every member added below is registered the
  // same way.
  addMember(l,"Energy", get_Energy, null, true);
  addMember(l,"MaxEnergy", get_MaxEnergy, null, true);
  addMember(l,"Attack", get_Attack, null, true);
  addMember(l,"Critical", get_Critical, null, true);
  addMember(l,"ClearGold", get_ClearGold, null, true);
  addMember(l,"ClearScore", get_ClearScore, null, true);
  addMember(l,"Revive", get_Revive, null, true);
		createTypeMetatable(l, null, typeof(ARunGame.AttributeBaseObject));
	}
}
