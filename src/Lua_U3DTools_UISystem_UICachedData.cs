/*
 * Exposes the UICachedData singleton to Lua as a store keyed by uint. SetValue saves an object
 * under a key, and GetValue looks a value up by key and returns it after the status flag. Both are
 * instance methods, so scripts call them on the object read from instance.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_U3DTools_UISystem_UICachedData : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_instance(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,U3DTools.UISystem.UICachedData.instance);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetValue(IntPtr l) {
		try {
			U3DTools.UISystem.UICachedData self=(U3DTools.UISystem.UICachedData)checkSelf(l);
			System.UInt32 a1;
			checkType(l,2,out a1);
			System.Object a2;
			// The value slot is read as System.Object rather than a specific type, so this wrapper
			// places no type constraint on what Lua stores.
			checkType(l,3,out a2);
			self.SetValue(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetValue(IntPtr l) {
		try {
			U3DTools.UISystem.UICachedData self=(U3DTools.UISystem.UICachedData)checkSelf(l);
			System.UInt32 a1;
			checkType(l,2,out a1);
			var ret=self.GetValue(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"U3DTools.UISystem.UICachedData");
		// instance is static and has no setter, so Lua can read it but not replace it.
		addMember(l,"instance",get_instance,null,false);
		addMember(l,SetValue);
		addMember(l,GetValue);
		createTypeMetatable(l,null, typeof(U3DTools.UISystem.UICachedData));
	}
}
