/*
 * Gives Lua access to the GameManager singleton and its game-flow calls: buying a life, ending,
 * pausing and resuming the game, and reading star progress and star count. Scripts first read the
 * static instance property, then invoke methods on the returned object. Every wrapper catches
 * exceptions and converts them to Lua errors rather than letting them cross into native code.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_ARunGame_GameManager : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_instance(IntPtr l) {
		try {
			pushValue(l,true);
			// The static field is read on each access, so Lua gets its current value rather than
			// one captured at registration.
			pushValue(l,ARunGame.GameManager.instance);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int BuyLife(IntPtr l) {
		try {
			// checkSelf takes the object at stack index 1, so these methods are called on an
			// object, e.g. manager:PauseGame().
			ARunGame.GameManager self=(ARunGame.GameManager)checkSelf(l);
			self.BuyLife();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int OnGameOver(IntPtr l) {
		try {
			ARunGame.GameManager self=(ARunGame.GameManager)checkSelf(l);
			self.OnGameOver();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int PauseGame(IntPtr l) {
		try {
			ARunGame.GameManager self=(ARunGame.GameManager)checkSelf(l);
			self.PauseGame();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int ResumeGame(IntPtr l) {
		try {
			ARunGame.GameManager self=(ARunGame.GameManager)checkSelf(l);
			self.ResumeGame();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetStarProgress(IntPtr l) {
		try {
			ARunGame.GameManager self=(ARunGame.GameManager)checkSelf(l);
			var ret=self.GetStarProgress();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetStarCount(IntPtr l) {
		try {
			ARunGame.GameManager self=(ARunGame.GameManager)checkSelf(l);
			var ret=self.GetStarCount();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"ARunGame.GameManager");
		// The final false marks instance as static, read from the type table rather than from an
		// object. No setter is given, so it cannot be assigned from Lua.
		addMember(l,"instance",get_instance,null,false);
		addMember(l,BuyLife);
		addMember(l,OnGameOver);
		addMember(l,PauseGame);
		addMember(l,ResumeGame);
		addMember(l,GetStarProgress);
		addMember(l,GetStarCount);
		createTypeMetatable(l,null, typeof(ARunGame.GameManager));
	}
}
