/*
 * Exposes ShopPackage to Lua as a container. Lua can create an empty package, append
 * ShopPackageElement objects with AddElement, and read them back with GetElementCount and with
 * GetElement by integer index. Each callback returns the number of values it pushed, and failures
 * go through error.
 */
using System;
using LuaInterface;
using SLua;


 public class Lua_ARunGame_ShopPackage : LuaObject {

 [MonoPInvokeCallback(typeof(LuaCSFunction))]
 static public int constructor(IntPtr l) {
  try {
   ARunGame.ShopPackage o=new ARunGame.ShopPackage();
   pushValue(l,true);
   pushValue(l,o);
   return 2;
  }
  catch(Exception e) {
   return error(l,e);
  }
 }

 [MonoPInvokeCallback(typeof(LuaCSFunction))]
 static public int AddElement(IntPtr l) {
  try {
   ARunGame.ShopPackage self=(ARunGame.ShopPackage)checkSelf(l);
   ARunGame.ShopPackageElement e;
   // The generic form of checkType takes a bound ShopPackageElement object from slot 2 rather than
   // a primitive value.
   checkType<ARunGame.ShopPackageElement>(l,2,out e);
   self.AddElement(e);
   pushValue(l,true);
   // AddElement returns nothing, so only the success flag is pushed and the count is 1.
   return 1;
  }
  catch(Exception e) {
   return error(l,e);
  }
 }

 [MonoPInvokeCallback(typeof(LuaCSFunction))]
 static public int GetElementCount(IntPtr l) {
  try {
   ARunGame.ShopPackage self=(ARunGame.ShopPackage)checkSelf(l);
   var ret=self.GetElementCount();
   pushValue(l,true);
   pushValue(l,ret);
   return 2;
  }catch(Exception e) {
   return error(l,e);
  }
 }

 [MonoPInvokeCallback(typeof(LuaCSFunction))]
 static public int GetElement(IntPtr l) {
  try {
   ARunGame.ShopPackage self=(ARunGame.ShopPackage)checkSelf(l);
   int v;
   checkType(l,2,out v);
   var ret=self.GetElement(v);
   pushValue(l,true);
   pushValue(l,ret);
   return 2;
  }catch(Exception e) {
   return error(l,e);
  }
 }

	static public void reg(IntPtr l) {
		getTypeTable(l,"ARunGame.ShopPackage");
  addMember(l,AddElement);
  addMember(l,GetElementCount);
  addMember(l,GetElement);
		createTypeMetatable(l, constructor, typeof(ARunGame.ShopPackage));
	}
}
