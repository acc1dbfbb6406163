/*
 * Exposes the onLongPress action of a ButtonLongPress component to Lua as a property that can be
 * read and written. The getter and setter each read the component from stack slot 1. reg registers
 * both of them in the type table, then builds the metatable with MonoBehaviour as the base type.
 */
using SLua;

public class Lua_ButtonLongPress : LuaObject
{
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int get_onLongPress(System.IntPtr l)
    {
        try
        {
            ButtonLongPress self = (ButtonLongPress)checkSelf(l);
            // The true flag is pushed before the value, so the returned count of 2 covers both.
            pushValue(l, true);
            pushValue(l, self.onLongPress);
            return 2;
        }
        catch (System.Exception e)
        {
            return error(l, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int set_onLongPress(System.IntPtr l)
    {
        try
        {
            ButtonLongPress self = (ButtonLongPress)checkSelf(l);
            System.Action v;
            LuaDelegation.checkDelegate(l, 2, out v);
            self.onLongPress = v;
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
        getTypeTable(l, "ButtonLongPress");
        addMember(l, "onLongPress", get_onLongPress, set_onLongPress, true);
        createTypeMetatable(l, null, typeof(ButtonLongPress), typeof(UnityEngine.MonoBehaviour));
    }
}
