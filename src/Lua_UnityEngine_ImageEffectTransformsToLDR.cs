/*
 * Lets Lua scripts create and use UnityEngine.ImageEffectTransformsToLDR: reg builds its type
 * table and metatable with constructor as the creator, and records System.Attribute as its base
 * type.
 */
using System;
using SLua;
using LuaInterface;
using UnityEngine;
public class Lua_UnityEngine_ImageEffectTransformsToLDR : LuaObject {
	static LuaCSFunction eio;
	public Lua_UnityEngine_ImageEffectTransformsToLDR() {
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			UnityEngine.ImageEffectTransformsToLDR o = new UnityEngine.ImageEffectTransformsToLDR();
			// The constructor returns two values to Lua, a true status flag followed by the new
			// instance.
			LuaObject.pushValue(l,true);
			LuaObject.pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return LuaObject.error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		LuaObject.getTypeTable(l,"UnityEngine.ImageEffectTransformsToLDR");
		LuaObject.createTypeMetatable(l,constructor, typeof(UnityEngine.ImageEffectTransformsToLDR),typeof(System.Attribute));
	}
}
