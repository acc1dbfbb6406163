/*
 * Lua binding that exposes RequireGold, inherited from SingleExpRequireBase, as a read-only
 * instance property of SingleEquipLevelExp; errors, including a wrong self type, go back through
 * error.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_ARunGame_SingleEquipLevelExp : LuaObject {
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_RequireGold(IntPtr l) {
        try {
            var self = (ARunGame.SingleEquipLevelExp)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.RequireGold);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    public static void reg(IntPtr l) {
        getTypeTable(l, "ARunGame.SingleEquipLevelExp");
        // The null setter means Lua can read RequireGold but cannot assign it.
        addMember(l, "RequireGold", get_RequireGold, null, true);
        createTypeMetatable(l, null, typeof(ARunGame.SingleEquipLevelExp));
    }
}
