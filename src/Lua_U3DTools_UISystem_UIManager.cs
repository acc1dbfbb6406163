/*
 * Exposes the UIManager singleton to Lua so that scripts can open a dialog by uint id with
 * instance:ShowDialog(id). The wrapper returns only the success flag.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_U3DTools_UISystem_UIManager : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_instance(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,U3DTools.UISystem.UIManager.instance);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int ShowDialog(IntPtr l) {
		try {
			U3DTools.UISystem.UIManager self=(U3DTools.UISystem.UIManager)checkSelf(l);
			System.UInt32 a1;
			checkType(l,2,out a1);
			// The id from index 2 is passed on unchecked. A failure inside ShowDialog is caught
			// and returned to Lua as an error.
			self.ShowDialog(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"U3DTools.UISystem.UIManager");
		addMember(l,"instance",get_instance,null,false);
		addMember(l,ShowDialog);
		createTypeMetatable(l,null, typeof(U3DTools.UISystem.UIManager));
	}
}
