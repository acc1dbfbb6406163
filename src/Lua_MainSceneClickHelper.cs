/*
 * Lets Lua give a callback to a MainSceneClickHelper component through SetOnClick.
 * LuaDelegation.checkDelegate converts the Lua function in slot 2 to a System.Action before the
 * component receives it. The wrapper returns nothing but the true flag.
 */
using SLua;

public class Lua_MainSceneClickHelper : LuaObject
{
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int SetOnClick(System.IntPtr l)
    {
        try
        {
            MainSceneClickHelper self = (MainSceneClickHelper)checkSelf(l);
            System.Action a1;
            LuaDelegation.checkDelegate(l, 2, out a1);
            self.SetOnClick(a1);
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
        getTypeTable(l, "MainSceneClickHelper");
        addMember(l, SetOnClick);
        createTypeMetatable(l, null, typeof(MainSceneClickHelper), typeof(UnityEngine.MonoBehaviour));
    }
}
