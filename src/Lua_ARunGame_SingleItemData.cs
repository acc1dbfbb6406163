/*
 * Gives Lua callable methods on SingleItemData rather than properties. Each one reads a single
 * value from the instance in argument 1, returns true plus that value, and turns any exception
 * into an error result. reg registers them under their C# method names, so Lua scripts call
 * item:GetIcon() instead of reading item.Icon.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_ARunGame_SingleItemData : LuaObject {
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int GetKey(IntPtr l) {
        try {
            var self = (ARunGame.SingleItemData)checkSelf(l);
            // The key comes from StaticDataBase and is the row's uint identifier.
            uint key = self.GetKey();
            pushValue(l, true);
            pushValue(l, key);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int GetIcon(IntPtr l) {
        try {
            var self = (ARunGame.SingleItemData)checkSelf(l);
            uint icon = self.Icon;
            pushValue(l, true);
            pushValue(l, icon);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int GetName(IntPtr l) {
        try {
            var self = (ARunGame.SingleItemData)checkSelf(l);
            uint name = self.Name;
            pushValue(l, true);
            pushValue(l, name);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int GetDescription(IntPtr l) {
        try {
            var self = (ARunGame.SingleItemData)checkSelf(l);
            uint description = self.Description;
            pushValue(l, true);
            pushValue(l, description);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int GetMaxCount(IntPtr l) {
        try {
            var self = (ARunGame.SingleItemData)checkSelf(l);
            // MaxCount is a ushort and is pushed as one, so Lua gets a number from 0 to 65535.
            ushort maxCount = self.MaxCount;
            pushValue(l, true);
            pushValue(l, maxCount);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    public static void reg(IntPtr l) {
        getTypeTable(l, "ARunGame.SingleItemData");
        // Single-argument addMember takes the registered name from the method itself, so renaming
        // a C# method here also renames it in Lua.
        addMember(l, GetKey);
        addMember(l, GetIcon);
        addMember(l, GetName);
        addMember(l, GetDescription);
        addMember(l, GetMaxCount);
        createTypeMetatable(l, null, typeof(ARunGame.SingleItemData));
    }
}
