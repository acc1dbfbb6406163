/*
 * Binds ShowAbleElement for Lua with a seven-argument constructor and one read-only property,
 * PackageElement, and registers IconAbleElement as its base type. The ShopElement binding takes
 * the same first seven arguments in the same order and adds a price type and a price after them.
 */
using System;
using LuaInterface;
using SLua;


 public class Lua_ARunGame_ShowAbleElement : LuaObject {

 [MonoPInvokeCallback(typeof(LuaCSFunction))]
 static public int constructor(IntPtr l) {
  try {
   uint Id;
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
   ARunGame.ShowAbleElement o=new ARunGame.ShowAbleElement(Id,icon,shopTab,resIndex,shopElementType,textTabKey,textKey);
   pushValue(l,true);
   pushValue(l,o);
   return 2;
  }
  catch(Exception e) {
   return error(l,e);
  }
 }

 [MonoPInvokeCallback(typeof(LuaCSFunction))]
 static public int get_PackageElement(IntPtr l) {
  try {
   ARunGame.ShowAbleElement self=(ARunGame.ShowAbleElement)checkSelf(l);
   // The property value goes straight to pushValue without conversion, so Lua receives it in
   // whatever form the binding for its type provides.
   var ret=self.PackageElement;
   pushValue(l,true);
   pushValue(l,ret);
   return 2;
  }catch(Exception e) {
   return error(l,e);
  }
 }

	static public void reg(IntPtr l) {
		getTypeTable(l,"ARunGame.ShowAbleElement");
  addMember(l,"PackageElement", get_PackageElement, null, true);
		createTypeMetatable(l, constructor, typeof(ARunGame.ShowAbleElement),typeof(ARunGame.IconAbleElement));
	}
}
