/*
 * Exposes every SingleSkillData field to Lua as a read-only instance property, so scripts read
 * skill.Cooldown rather than calling a method. Each getter casts argument 1 to the row, pushes
 * true and the field, and converts any exception into an error return. reg must run to build the
 * metatable.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_ARunGame_SingleSkillData : LuaObject {
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_Name(IntPtr l) {
        try {
            // checkSelf throws when argument 1 is not a usable instance, and the catch converts
            // that into an error return.
            var self = (ARunGame.SingleSkillData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.Name);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_Description(IntPtr l) {
        try {
            var self = (ARunGame.SingleSkillData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.Description);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_Icon(IntPtr l) {
        try {
            var self = (ARunGame.SingleSkillData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.Icon);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_SkillType(IntPtr l) {
        try {
            var self = (ARunGame.SingleSkillData)checkSelf(l);
            // SkillType is boxed to object so the generic push overload handles the enum.
            object skillType = self.SkillType;
            pushValue(l, true);
            pushValue(l, skillType);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_Duration(IntPtr l) {
        try {
            var self = (ARunGame.SingleSkillData)checkSelf(l);
            pushValue(l, true);
            // Duration and Cooldown are int, so negative values reach Lua unchanged.
            pushValue(l, self.Duration);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_Cooldown(IntPtr l) {
        try {
            var self = (ARunGame.SingleSkillData)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.Cooldown);
            return 2;
        } catch (Exception e) {
            return error(l, e);
        }
    }

    public static void reg(IntPtr l) {
        getTypeTable(l, "ARunGame.SingleSkillData");
        // Each null setter blocks writes from Lua, and the final true registers the property on
        // instances rather than on the type table.
        addMember(l, "Name", get_Name, null, true);
        addMember(l, "Description", get_Description, null, true);
        addMember(l, "Icon", get_Icon, null, true);
        addMember(l, "SkillType", get_SkillType, null, true);
        addMember(l, "Cooldown", get_Cooldown, null, true);
        addMember(l, "Duration", get_Duration, null, true);
        // Only the concrete type is passed here; no parent type is linked into the metatable.
        createTypeMetatable(l, null, typeof(ARunGame.SingleSkillData));
    }
}
