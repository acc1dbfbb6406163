/*
 * Lua binding for SingleResourceData that exposes only its key, through the callable method
 * GetKey.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_ARunGame_SingleResourceData : LuaObject {
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int GetKey(IntPtr l) {
        try {
            var self = (ARunGame.SingleResourceData)checkSelf(l);
            // GetKey is inherited from StaticDataBase; the row has no fields of its own to expose.
            uint key = self.GetKey();
            pushValue(l, true);
            pushValue(l, key);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    public static void reg(IntPtr l) {
        getTypeTable(l, "ARunGame.SingleResourceData");
        addMember(l, GetKey);
        createTypeMetatable(l, null, typeof(ARunGame.SingleResourceData));
    }
}
