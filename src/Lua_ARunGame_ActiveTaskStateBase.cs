/*
 * Gives Lua read-only access to seven properties of ARunGame.ActiveTaskStateBase. Each getter
 * takes the object from Lua argument 1, pushes true and then the property value, and returns 2.
 * Any exception becomes a Lua error through error(l, e). reg binds each getter under its property
 * name with no setter, and types registered with this one as their base, such as AchievementState,
 * reach the same getters.
 */
using System;
using LuaInterface;
using SLua;
using ARunGame;
using UnityEngine;


internal class Lua_ARunGame_ActiveTaskStateBase : LuaObject
{

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int get_ID(IntPtr l)
    {
        try
        {
            // A failure in checkSelf or in reading the property lands in the catch and becomes a
            // Lua error, so nothing half-pushed is returned as success.
            ARunGame.ActiveTaskStateBase self = (ARunGame.ActiveTaskStateBase)checkSelf(l);
            // The true goes first as the success flag and the value second; the 2 returned counts
            // both.
            pushValue(l, true);
            pushValue(l, self.ID);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int get_Progress(IntPtr l)
    {
        try
        {
            ARunGame.ActiveTaskStateBase self = (ARunGame.ActiveTaskStateBase)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.Progress);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int get_TaskState(IntPtr l)
    {
        try
        {
            ARunGame.ActiveTaskStateBase self = (ARunGame.ActiveTaskStateBase)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.TaskState);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int get_Name(IntPtr l)
    {
        try
        {
            ARunGame.ActiveTaskStateBase self = (ARunGame.ActiveTaskStateBase)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.Name);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int get_Description(IntPtr l)
    {
        try
        {
            ARunGame.ActiveTaskStateBase self = (ARunGame.ActiveTaskStateBase)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.Description);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int get_RequireNum(IntPtr l)
    {
        try
        {
            ARunGame.ActiveTaskStateBase self = (ARunGame.ActiveTaskStateBase)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.RequireNum);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    public static int get_RewardID(IntPtr l)
    {
        try
        {
            ARunGame.ActiveTaskStateBase self = (ARunGame.ActiveTaskStateBase)checkSelf(l);
            pushValue(l, true);
            pushValue(l, self.RewardID);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }

    public static void reg(IntPtr l)
    {
        getTypeTable(l, "ARunGame.ActiveTaskStateBase");
        // The arguments are name, getter, setter and instance flag. Passing null as the setter
        // means Lua can read ID but has no setter to assign it, and true binds it on instances
        // rather than on the type itself.
        addMember(l, "ID", get_ID, null, true);
        addMember(l, "Progress", get_Progress, null, true);
        addMember(l, "TaskState", get_TaskState, null, true);
        addMember(l, "Name", get_Name, null, true);
        addMember(l, "Description", get_Description, null, true);
        addMember(l, "RequireNum", get_RequireNum, null, true);
        addMember(l, "RewardID", get_RewardID, null, true);
        // This closes the table that getTypeTable opened. The order is getTypeTable, then the
        // addMember calls, then createTypeMetatable, because the members must be added to the
        // table that call opened.
        createTypeMetatable(l, null, typeof(ARunGame.ActiveTaskStateBase));
    }
}
