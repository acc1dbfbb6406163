/*
 * Exposes SingleSceneData to Lua partly as callable Get methods and partly as read-only
 * properties, so scripts use scene:GetName() for some values and scene.StarIcon for others. Every
 * function takes the instance as argument 1, pushes true with its result, and hands any exception
 * to error. reg builds the type table that makes these reachable.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_ARunGame_SingleSceneData : LuaObject {
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int GetName(IntPtr l) {
        try {
            var self = (ARunGame.SingleSceneData)checkSelf(l);
            // The uint id is pushed as it is; no text lookup happens here.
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
            var self = (ARunGame.SingleSceneData)checkSelf(l);
            uint description = self.Description;
            pushValue(l, true);
            pushValue(l, description);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int GetNextSceneID(IntPtr l) {
        try {
            var self = (ARunGame.SingleSceneData)checkSelf(l);
            uint nextSceneID = self.NextSceneID;
            pushValue(l, true);
            pushValue(l, nextSceneID);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int GetRecommendAttack(IntPtr l) {
        try {
            var self = (ARunGame.SingleSceneData)checkSelf(l);
            uint recommendAttack = self.RecommendAttack;
            pushValue(l, true);
            pushValue(l, recommendAttack);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int GetCondition(IntPtr l) {
        try {
            var self = (ARunGame.SingleSceneData)checkSelf(l);
            // The enum is boxed to object so the generic pushValue overload carries it to Lua.
            object condition = self.StarCondition;
            pushValue(l, true);
            pushValue(l, condition);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int GetStarParam(IntPtr l) {
        try {
            var self = (ARunGame.SingleSceneData)checkSelf(l);
            int index;
            // The index is passed through unchanged, so it is zero-based even though Lua arrays
            // start at 1.
            checkType(l, 2, out index);
            // For example, with three star params, index 3 fails inside GetStarParam; the
            // exception lands in the catch and Lua gets an error instead of a value.
            uint param = self.GetStarParam(index);
            pushValue(l, true);
            pushValue(l, param);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_StarIcon(IntPtr l) {
        try {
            var self = (ARunGame.SingleSceneData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.StarIcon);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_ShowPicID(IntPtr l) {
        try {
            var self = (ARunGame.SingleSceneData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.ShowPicID);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    public static void reg(IntPtr l) {
        getTypeTable(l, "ARunGame.SingleSceneData");
        // These single-argument registrations become methods named after the C# functions.
        addMember(l, GetName);
        addMember(l, GetDescription);
        addMember(l, GetNextSceneID);
        addMember(l, GetRecommendAttack);
        addMember(l, GetCondition);
        addMember(l, GetStarParam);
        // Named registrations with a null setter become read-only properties, so StarIcon and
        // ShowPicID are read as fields, not called.
        addMember(l, "StarIcon", get_StarIcon, null, true);
        addMember(l, "ShowPicID", get_ShowPicID, null, true);
        createTypeMetatable(l, null, typeof(ARunGame.SingleSceneData));
    }
}
