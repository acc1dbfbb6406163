/*
 * Binds the SetValue and ResetValue methods of a ComboFillamountAnimation component for Lua. Both
 * wrappers follow the same steps: read the component from slot 1, read a float from slot 2, call
 * the method, and push only the true flag, so Lua gets no value back.
 */
using SLua;

public class Lua_ComboFillamountAnimation : LuaObject
{
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int SetValue(System.IntPtr l)
    {
        try
        {
            ComboFillamountAnimation self = (ComboFillamountAnimation)checkSelf(l);
            System.Single a1;
            // Slot 2 holds the float argument, because Lua passes the object first in a call such
            // as obj:SetValue(0.5).
            checkType(l, 2, out a1);
            self.SetValue(a1);
            pushValue(l, true);
            return 1;
        }
        catch (System.Exception e)
        {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int ResetValue(System.IntPtr l)
    {
        try
        {
            ComboFillamountAnimation self = (ComboFillamountAnimation)checkSelf(l);
            System.Single a1;
            checkType(l, 2, out a1);
            self.ResetValue(a1);
            pushValue(l, true);
            return 1;
        }
        catch (System.Exception e)
        {
            return error(l, e);
        }
    }

    static public void reg(System.IntPtr l)
    {
        getTypeTable(l, "ComboFillamountAnimation");
        addMember(l, SetValue);
        addMember(l, ResetValue);
        createTypeMetatable(l, null, typeof(ComboFillamountAnimation), typeof(UnityEngine.MonoBehaviour));
    }
}
