/*
 * Exposes ARunGame.StaticDataManager to Lua through SLua. reg builds the type table, binds the
 * static instance getter, fifteen read-only data properties and three lookup methods, then creates
 * the metatable. Every bound function has the same calling shape: read self from stack slot 1
 * (except the static instance getter), read any arguments from the following slots, call the C#
 * member, push true and then the result, and return 2. Any exception thrown while checking or
 * calling is caught and passed to error, so failures surface in Lua rather than propagating out of
 * the callback.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;
using SLua;
using LuaInterface;
public class Lua_ARunGame_StaticDataManager : LuaObject {
	static LuaCSFunction instanceGetter;
	static LuaCSFunction resourcesDataGetter;
	static LuaCSFunction dependencyDataGetter;
	static LuaCSFunction charactersDataGetter;
	static LuaCSFunction skillsDataGetter;
	static LuaCSFunction languagesDataGetter;
	static LuaCSFunction levelExpDataGetter;
	static LuaCSFunction equipLevelExpDataGetter;
	static LuaCSFunction characterAttributesDataGetter;
	static LuaCSFunction sceneDataGetter;
	static LuaCSFunction itemsDataGetter;
	static LuaCSFunction equipDataGetter;
	static LuaCSFunction equipAttributesGetter;
	static LuaCSFunction achievementsDataGetter;
	static LuaCSFunction dailyTasksDataGetter;
	static LuaCSFunction badgesDataGetter;
	static LuaCSFunction getSpecificCharacterFunction;
	static LuaCSFunction getSpecificEquipFunction;
	static LuaCSFunction getBadgeFunction;

	/// <summary>
	/// The attribute marks the method as a native callback, so it can be handed to the Lua runtime
	/// as a function pointer, which ahead-of-time compiled platforms require.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_instance(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,ARunGame.StaticDataManager.instance);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_resourcesData(IntPtr l) {
		try {
			// checkSelf takes the object in slot 1, so Lua must read this through an instance
			// (obj.resourcesData); a value of the wrong type throws into the catch below.
			ARunGame.StaticDataManager self=(ARunGame.StaticDataManager)checkSelf(l);
			// There are two return values: the leading true tells the SLua caller the call
			// succeeded, and the property value follows it.
			pushValue(l,true);
			pushValue(l,self.resourcesData);
			return 2;
		}
		catch(Exception e) {
			// error reports the exception to Lua, and its return value becomes this function's
			// result count.
			return error(l,e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_dependencyData(IntPtr l) {
		try {
			ARunGame.StaticDataManager self=(ARunGame.StaticDataManager)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.dependencyData);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_charactersData(IntPtr l) {
		try {
			ARunGame.StaticDataManager self=(ARunGame.StaticDataManager)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.charactersData);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_skillsData(IntPtr l) {
		try {
			ARunGame.StaticDataManager self=(ARunGame.StaticDataManager)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.skillsData);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_languagesData(IntPtr l) {
		try {
			ARunGame.StaticDataManager self=(ARunGame.StaticDataManager)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.languagesData);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_levelExpData(IntPtr l) {
		try {
			ARunGame.StaticDataManager self=(ARunGame.StaticDataManager)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.levelExpData);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_equipLevelExpData(IntPtr l) {
		try {
			ARunGame.StaticDataManager self=(ARunGame.StaticDataManager)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.equipLevelExpData);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_characterAttributesData(IntPtr l) {
		try {
			ARunGame.StaticDataManager self=(ARunGame.StaticDataManager)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.characterAttributesData);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_sceneData(IntPtr l) {
		try {
			ARunGame.StaticDataManager self=(ARunGame.StaticDataManager)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.sceneData);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_itemsData(IntPtr l) {
		try {
			ARunGame.StaticDataManager self=(ARunGame.StaticDataManager)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.itemsData);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_equipData(IntPtr l) {
		try {
			ARunGame.StaticDataManager self=(ARunGame.StaticDataManager)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.equipData);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_equipAttributes(IntPtr l) {
		try {
			ARunGame.StaticDataManager self=(ARunGame.StaticDataManager)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.equipAttributes);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_achievementsData(IntPtr l) {
		try {
			ARunGame.StaticDataManager self=(ARunGame.StaticDataManager)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.achievementsData);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_dailyTasksData(IntPtr l) {
		try {
			ARunGame.StaticDataManager self=(ARunGame.StaticDataManager)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.dailyTasksData);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_badgesData(IntPtr l) {
		try {
			ARunGame.StaticDataManager self=(ARunGame.StaticDataManager)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.badgesData);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int GetSpecificCharacter(IntPtr l) {
		try {
			ARunGame.StaticDataManager self=(ARunGame.StaticDataManager)checkSelf(l);
			UInt32 a1;
			// checkType converts the Lua value in slot 2 to UInt32; a value that cannot be
			// converted throws and is reported through error.
			checkType(l,2,out a1);
			System.Byte a2;
			// The second argument, from slot 3, is converted to a Byte before the call.
			checkType(l,3,out a2);
			// The manager's result is pushed unchanged after the success flag.
			var ret=self.GetSpecificCharacter(a1,a2);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int GetSpecificEquip(IntPtr l) {
		try {
			ARunGame.StaticDataManager self=(ARunGame.StaticDataManager)checkSelf(l);
			UInt32 a1;
			checkType(l,2,out a1);
			System.Byte a2;
			checkType(l,3,out a2);
			var ret=self.GetSpecificEquip(a1,a2);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int GetBadge(IntPtr l) {
		try {
			ARunGame.StaticDataManager self=(ARunGame.StaticDataManager)checkSelf(l);
			System.UInt32 a1;
			checkType(l,2,out a1);
			var ret=self.GetBadge(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Builds the Lua-side type: getTypeTable pushes the table, each addMember adds an entry to it,
	/// and createTypeMetatable closes it off, so these calls must stay in this order.
	/// </summary>
	public static void reg(IntPtr l) {
		getTypeTable(l,"ARunGame.StaticDataManager");
		// The final false registers instance as a static member read from the type itself, while
		// true on the data properties makes them instance members; the null setter leaves every
		// one of them read-only from Lua.
		addMember(l,"instance",get_instance,null,false);
		addMember(l,"resourcesData",get_resourcesData,null,true);
		addMember(l,"dependencyData",get_dependencyData,null,true);
		addMember(l,"charactersData",get_charactersData,null,true);
		addMember(l,"skillsData",get_skillsData,null,true);
		addMember(l,"languagesData",get_languagesData,null,true);
		addMember(l,"levelExpData",get_levelExpData,null,true);
		addMember(l,"sceneData",get_sceneData,null,true);
		addMember(l,"itemsData",get_itemsData,null,true);
		addMember(l,"equipData",get_equipData,null,true);
		addMember(l,"equipAttributes",get_equipAttributes,null,true);
		addMember(l,"equipLevelExpData",get_equipLevelExpData,null,true);
		addMember(l,"achievementsData",get_achievementsData,null,true);
		addMember(l,"dailyTasksData",get_dailyTasksData,null,true);
		addMember(l,"badgesData",get_badgesData,null,true);
		addMember(l,"characterAttributesData",get_characterAttributesData,null,true);
		// This overload registers each method under the delegate's own method name, so the Lua
		// name follows the C# method name.
		addMember(l,GetSpecificCharacter);
		addMember(l,GetSpecificEquip);
		addMember(l,GetBadge);
		// With null as the base type, the metatable is created for this class alone, with no
		// parent.
		createTypeMetatable(l,null, typeof(ARunGame.StaticDataManager));
	}
}
