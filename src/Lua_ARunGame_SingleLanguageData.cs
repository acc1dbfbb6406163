/*
 * Binds SingleLanguageData for Lua as two callable methods; GetString reads the language index
 * from the first argument after the instance.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_ARunGame_SingleLanguageData : LuaObject {
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int GetKey(IntPtr l) {
        try {
            var self = (ARunGame.SingleLanguageData)checkSelf(l);
            uint key = self.GetKey();
            pushValue(l, true);
            pushValue(l, key);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int GetString(IntPtr l) {
        try {
            var self = (ARunGame.SingleLanguageData)checkSelf(l);
            int languageID;
            // The index is argument 2 because argument 1 is the instance; a non-integer value
            // throws here and is returned as a Lua error.
            checkType(l, 2, out languageID);
            // An unknown index does not raise a Lua error: after logging an error, the key comes
            // back as text.
            string text = self.GetString(languageID);
            pushValue(l, true);
            pushValue(l, text);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    public static void reg(IntPtr l) {
        getTypeTable(l, "ARunGame.SingleLanguageData");
        addMember(l, GetKey);
        addMember(l, GetString);
        createTypeMetatable(l, null, typeof(ARunGame.SingleLanguageData));
    }
}
