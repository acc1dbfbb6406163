/*
 * Binds ShopElement for Lua with a nine-argument constructor, the read-only properties
 * ShopPriceType and Price, and ShowAbleElement as its base type. The constructor reads its
 * arguments from stack slots 2 through 10 in a fixed order and converts the two enum arguments
 * with checkEnum. It then pushes the new object after the success flag.
 */
using System;
using LuaInterface;
using SLua;


 public class Lua_ARunGame_ShopElement : LuaObject {

 [MonoPInvokeCallback(typeof(LuaCSFunction))]
 static public int constructor(IntPtr l) {
  try {
   uint Id;
   // Slot 1 is not read here; arguments start at slot 2 and must follow the constructor's
   // parameter order: Id, icon, shopTab, resIndex, element type, text tab key, text key, price
   // type, price.
   checkType(l,2,out Id);
   uint icon;
   checkType(l,3,out icon);
   System.Int32 shopTab;
   checkType(l,4,out shopTab);
   uint resIndex;
   checkType(l,5,out resIndex);
   ARunGame.eShopElementType shopElementType;
   checkEnum(l,6,out shopElementType);
   uint textTabKey;
   checkType(l,7,out textTabKey);
   uint textKey;
   checkType(l,8,out textKey);
   ARunGame.eShopPriceType shopPriceType;
   checkEnum(l,9,out shopPriceType);
   uint price;
   checkType(l,10,out price);
   ARunGame.ShopElement o=new ARunGame.ShopElement(Id,icon,shopTab,resIndex,shopElementType,textTabKey,textKey,shopPriceType,price);
   pushValue(l,true);
   pushValue(l,o);
   return 2;
  }
  catch(Exception e) {
   return error(l,e);
  }
 }

 [MonoPInvokeCallback(typeof(LuaCSFunction))]
 static public int get_ShopPriceType(IntPtr l) {
  try {
   ARunGame.ShopElement self=(ARunGame.ShopElement)checkSelf(l);
   var ret=self.ShopPriceType;
   pushValue(l,true);
   pushValue(l,ret);
   return 2;
  }
  catch(Exception e) {
   return error(l,e);
  }
 }

 [MonoPInvokeCallback(typeof(LuaCSFunction))]
 static public int get_Price(IntPtr l) {
  try {
   ARunGame.ShopElement self=(ARunGame.ShopElement)checkSelf(l);
   uint v=self.Price;
   pushValue(l,true);
   pushValue(l,v);
   return 2;
  }
  catch(Exception e) {
   return error(l,e);
  }
 }

	static public void reg(IntPtr l) {
		getTypeTable(l,"ARunGame.ShopElement");
  addMember(l,"ShopPriceType", get_ShopPriceType, null, true);
  addMember(l,"Price", get_Price, null, true);
		createTypeMetatable(l, constructor, typeof(ARunGame.ShopElement),typeof(ARunGame.ShowAbleElement));
	}
}
