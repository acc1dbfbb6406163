/*
 * Exposes the three fields of SingleEquipData to Lua as read-only properties. Each getter checks
 * that argument 1 is the instance, pushes true and the value, and reports any exception through
 * error. reg must run to build the type table and metatable that Lua sees.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_ARunGame_SingleEquipData : LuaObject {
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_Icon(IntPtr l) {
        try {
            var self = (ARunGame.SingleEquipData)checkSelf(l);
            // The leading true is SLua's success flag, which is why every getter returns 2 values.
            pushValue(l, true);
            pushValue(l, self.Icon);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_DebrisID(IntPtr l) {
        try {
            var self = (ARunGame.SingleEquipData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.DebrisID);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_DebrisCount(IntPtr l) {
        try {
            var self = (ARunGame.SingleEquipData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.DebrisCount);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    public static void reg(IntPtr l) {
        getTypeTable(l, "ARunGame.SingleEquipData");
        // The null setter leaves the property read-only from Lua, and the final true registers it
        // as an instance member.
        addMember(l, "Icon", get_Icon, null, true);
        addMember(l, "DebrisID", get_DebrisID, null, true);
        addMember(l, "DebrisCount", get_DebrisCount, null, true);
        createTypeMetatable(l, null, typeof(ARunGame.SingleEquipData), typeof(ARunGame.ObjectBase));
    }
}
