/*
 * Binds ShopPackageElement, the item type that ShopPackage.AddElement accepts, to Lua. Its
 * constructor takes an element type enum, a uint data value and a uint count from slots 2 to 4 and
 * builds the object. After that, ShopElementType, ShopData and Count can be read but not written
 * from Lua. Every callback pushes a true flag before its result and returns the pushed count.
 */
using System;
using LuaInterface;
using SLua;


 public class Lua_ARunGame_ShopPackageElement : LuaObject {

 [MonoPInvokeCallback(typeof(LuaCSFunction))]
 static public int constructor(IntPtr l) {
  try {
   ARunGame.eShopElementType shopElementType;
   checkEnum(l,2,out shopElementType);
   uint shopData;
   // Both shopData and count are unsigned, matching the uint values that the ShopData and Count
   // getters below read back.
   checkType(l,3,out shopData);
   uint count;
   checkType(l,4,out count);
   ARunGame.ShopPackageElement o=new ARunGame.ShopPackageElement(shopElementType,shopData,count);
   pushValue(l,true);
   pushValue(l,o);
   return 2;
  }
  catch(Exception e) {
   return error(l,e);
  }
 }

 [MonoPInvokeCallback(typeof(LuaCSFunction))]
 static public int get_ShopElementType(IntPtr l) {
  try {
   ARunGame.ShopPackageElement self=(ARunGame.ShopPackageElement)checkSelf(l);
   var ret=self.ShopElementType;
   pushValue(l,true);
   pushValue(l,ret);
   return 2;
  }
  catch(Exception e) {
   return error(l,e);
  }
 }

 [MonoPInvokeCallback(typeof(LuaCSFunction))]
 static public int get_ShopData(IntPtr l) {
  try {
   ARunGame.ShopPackageElement self=(ARunGame.ShopPackageElement)checkSelf(l);
   uint v=self.ShopData;
   pushValue(l,true);
   pushValue(l,v);
   return 2;
  }
  catch(Exception e) {
   return error(l,e);
  }
 }

 [MonoPInvokeCallback(typeof(LuaCSFunction))]
 static public int get_Count(IntPtr l) {
  try {
   ARunGame.ShopPackageElement self=(ARunGame.ShopPackageElement)checkSelf(l);
   uint v=self.Count;
   pushValue(l,true);
   pushValue(l,v);
   return 2;
  }
  catch(Exception e) {
   return error(l,e);
  }
 }

	static public void reg(IntPtr l) {
		getTypeTable(l,"ARunGame.ShopPackageElement");
  addMember(l,"ShopElementType", get_ShopElementType, null, true);
  addMember(l,"ShopData", get_ShopData, null, true);
  addMember(l,"Count", get_Count, null, true);
		createTypeMetatable(l, constructor, typeof(ARunGame.ShopPackageElement));
	}
}
