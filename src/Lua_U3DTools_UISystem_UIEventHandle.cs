/*
 * Lets Lua register and fire UI events on the UIEventHandle singleton. AddEvent binds a uint event
 * id to a parameterless callback, and CallEvent triggers an event by its id. Both wrappers return
 * only the success flag and convert exceptions into Lua errors.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_U3DTools_UISystem_UIEventHandle : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_instance(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,U3DTools.UISystem.UIEventHandle.instance);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int CallEvent(IntPtr l) {
		try {
			U3DTools.UISystem.UIEventHandle self=(U3DTools.UISystem.UIEventHandle)checkSelf(l);
			System.UInt32 a1;
			checkType(l,2,out a1);
			// CallEvent takes only the id, so nothing is passed on to the callback, which matches
			// the parameterless Action.
			self.CallEvent(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int AddEvent(IntPtr l) {
		try {
			U3DTools.UISystem.UIEventHandle self=(U3DTools.UISystem.UIEventHandle)checkSelf(l);
			System.UInt32 a1;
			checkType(l,2,out a1);
			System.Action a2;
			// LuaDelegation.checkDelegate turns the Lua function in stack index 3 into a
			// System.Action. The callback therefore runs Lua code when the C# side invokes it.
			LuaDelegation.checkDelegate(l,3,out a2);
			self.AddEvent(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"U3DTools.UISystem.UIEventHandle");
		addMember(l,"instance",get_instance,null,false);
		addMember(l,AddEvent);
		addMember(l,CallEvent);
		createTypeMetatable(l,null, typeof(U3DTools.UISystem.UIEventHandle));
	}
}
