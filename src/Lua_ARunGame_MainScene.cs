/*
 * Binds the MainScene singleton for Lua. Scripts fetch instance and then drive scene setup, touch
 * enabling, character placement, model visibility, a click animation, and starting either an
 * endless run or a run for a given scene id. Only CheckCanStart returns a value to Lua; the other
 * calls push just the success flag. Arguments are read from stack index 2 and converted to uint or
 * int to match each C# signature, and any exception is reported to Lua as an error.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_ARunGame_MainScene : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_instance(IntPtr l) {
		try {
			pushValue(l,true);
			// The static field is read on every call, so Lua always receives the current value
			// instead of a copy taken when the type was registered.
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
			// AddCharacter reads a UInt32, while the two position methods below read an int. The
			// same Lua number is therefore converted differently depending on which call receives
			// it.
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
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int CheckCanStart(IntPtr l) {
		try {
			ARunGame.MainScene self=(ARunGame.MainScene)checkSelf(l);
			// CheckCanStart is the only MainScene call bound here that hands a result back. The
			// result is pushed as the second value, after the success flag.
			var ret=self.CheckCanStart();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int StartInfinityGameRun(IntPtr l) {
		try {
			ARunGame.MainScene self=(ARunGame.MainScene)checkSelf(l);
			self.StartInfinityGameRun();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int StartSceneGameRun(IntPtr l) {
		try {
			ARunGame.MainScene self=(ARunGame.MainScene)checkSelf(l);
			System.UInt32 a1;
			checkType(l,2,out a1);
			// The scene id read from index 2 goes straight to StartSceneGameRun. This wrapper does
			// no range check of its own.
			self.StartSceneGameRun(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetCharacterToExtraPostion(IntPtr l) {
		try {
			ARunGame.MainScene self=(ARunGame.MainScene)checkSelf(l);
			int a1;
			checkType(l,2,out a1);
			// Both the extra-position call and the reset call take an int from index 2. Neither
			// returns anything beyond the status flag.
			self.SetCharacterToExtraPostion(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int ResetCharacterPostion(IntPtr l) {
		try {
			ARunGame.MainScene self=(ARunGame.MainScene)checkSelf(l);
			int a1;
			checkType(l,2,out a1);
			self.ResetCharacterPostion(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int ShowClickAnimation(IntPtr l) {
		try {
			ARunGame.MainScene self=(ARunGame.MainScene)checkSelf(l);
			self.ShowClickAnimation();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int HideAllModels(IntPtr l) {
		try {
			ARunGame.MainScene self=(ARunGame.MainScene)checkSelf(l);
			self.HideAllModels();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int ShowAllModels(IntPtr l) {
		try {
			ARunGame.MainScene self=(ARunGame.MainScene)checkSelf(l);
			self.ShowAllModels();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"ARunGame.MainScene");
		// instance is registered as a static, read-only property. The other entries become methods
		// whose Lua names are the wrapper method names.
		addMember(l,"instance",get_instance,null,false);
		addMember(l,AddCharacter);
		addMember(l,Init);
		addMember(l,EnableTouch);
		addMember(l,CheckCanStart);
		addMember(l,StartInfinityGameRun);
		addMember(l,StartSceneGameRun);
		addMember(l,SetCharacterToExtraPostion);
		addMember(l,ResetCharacterPostion);
		addMember(l,ShowClickAnimation);
		addMember(l,HideAllModels);
		addMember(l,ShowAllModels);
		// With a null constructor, MainScene cannot be created from Lua and is reached only
		// through instance.
		createTypeMetatable(l,null, typeof(ARunGame.MainScene));
	}
}
