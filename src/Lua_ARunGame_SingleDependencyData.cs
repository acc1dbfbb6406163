/*
 * Binds SingleDependencyData for Lua with a GetKey method and three read-only fields. Lua sees the
 * names m_dwID, m_byCount and m_arrDependencies, but the last two getters read the C# members
 * Count and Dependencies, so those Lua names differ from the C# members. No base type or
 * constructor is registered.
 */
using System;
using LuaInterface;
using SLua;


 public class Lua_ARunGame_SingleDependencyData : LuaObject {

 [MonoPInvokeCallback(typeof(LuaCSFunction))]
 static public int GetKey(IntPtr l) {
  try {
   ARunGame.SingleDependencyData self=(ARunGame.SingleDependencyData)checkSelf(l);
   var ret=self.GetKey();
   pushValue(l,true);
   pushValue(l,ret);
   return 2;
  }catch(Exception e) {
   return error(l,e);
  }
 }

 [MonoPInvokeCallback(typeof(LuaCSFunction))]
 static public int get_m_dwID(IntPtr l) {
  try {
   ARunGame.SingleDependencyData self=(ARunGame.SingleDependencyData)checkSelf(l);
   pushValue(l,true);
   pushValue(l,self.m_dwID);
   return 2;
  }catch(Exception e) {
   return error(l,e);
  }
 }

 [MonoPInvokeCallback(typeof(LuaCSFunction))]
 static public int get_m_byCount(IntPtr l) {
  try {
   ARunGame.SingleDependencyData self=(ARunGame.SingleDependencyData)checkSelf(l);
   pushValue(l,true);
   pushValue(l,self.Count);
   return 2;
  }catch(Exception e) {
   return error(l,e);
  }
 }

 [MonoPInvokeCallback(typeof(LuaCSFunction))]
 static public int get_m_arrDependencies(IntPtr l) {
  try {
   ARunGame.SingleDependencyData self=(ARunGame.SingleDependencyData)checkSelf(l);
   pushValue(l,true);
   pushValue(l,self.Dependencies);
   return 2;
  }catch(Exception e) {
   return error(l,e);
  }
 }

	static public void reg(IntPtr l) {
		getTypeTable(l,"ARunGame.SingleDependencyData");
  addMember(l,GetKey);
  addMember(l,"m_dwID", get_m_dwID, null, true);
  // Scripts use the names given here, not the C# member names: m_byCount maps to Count and
  // m_arrDependencies to Dependencies. Renaming those C# members therefore needs only the getters
  // changed.
  addMember(l,"m_byCount", get_m_byCount, null, true);
  addMember(l,"m_arrDependencies", get_m_arrDependencies, null, true);
		createTypeMetatable(l, null, typeof(ARunGame.SingleDependencyData));
	}
}
