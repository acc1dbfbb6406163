/*
 * Lets Lua fetch a skill row from the SkillsData table by uint key, through the callable method
 * GetValue.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_ARunGame_SkillsData : LuaObject {
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int GetValue(IntPtr l) {
        try {
            var self = (ARunGame.SkillsData)checkSelf(l);
            uint key;
            // The key is argument 2, after the table instance; the row that is found is boxed and
            // pushed as a Lua object.
            checkType(l, 2, out key);
            object skill = self.GetValue(key);
            pushValue(l, true);
            pushValue(l, skill);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    public static void reg(IntPtr l) {
        getTypeTable(l, "ARunGame.SkillsData");
        addMember(l, GetValue);
        createTypeMetatable(l, null, typeof(ARunGame.SkillsData));
    }
}
