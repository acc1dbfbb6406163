using System;
using LuaInterface;
using SLua;

public class Lua_ARunGame_MainScene : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_instance(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,ARunGame.MainScene.instance);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int AddCharacter(IntPtr l) {
		try {
			ARunGame.MainScene self=(ARunGame.MainScene)checkSelf(l);
			System.UInt32 a1;
			checkType(l,2,out a1);
			self.AddCharacter(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Init(IntPtr l) {
		try {
			ARunGame.MainScene self=(ARunGame.MainScene)checkSelf(l);
			self.Init();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int EnableTouch(IntPtr l) {
		try {
			ARunGame.MainScene self=(ARunGame.MainScene)checkSelf(l);
			self.EnableTouch();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"ARunGame.MainScene");
		addMember(l,"instance",get_instance,null,false);
		addMember(l,AddCharacter);
		addMember(l,Init);
		addMember(l,EnableTouch);
		createTypeMetatable(l,null, typeof(ARunGame.MainScene));
	}
}
