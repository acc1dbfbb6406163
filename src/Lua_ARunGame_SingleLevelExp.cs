/*
 * Lua binding that exposes the inherited RequireGold of SingleLevelExp as a read-only instance
 * property, mirroring the equipment level binding.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_ARunGame_SingleLevelExp : LuaObject {
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_RequireGold(IntPtr l) {
        try {
            var self = (ARunGame.SingleLevelExp)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.RequireGold);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    public static void reg(IntPtr l) {
        getTypeTable(l, "ARunGame.SingleLevelExp");
        // The null setter keeps RequireGold read-only, and true registers it on instances rather
        // than on the type.
        addMember(l, "RequireGold", get_RequireGold, null, true);
        createTypeMetatable(l, null, typeof(ARunGame.SingleLevelExp));
    }
}
