/*
 * Lets Lua call the static CameraQualitySetting.OnChangeAllQuality. The wrapper reads no self from
 * the stack, and reg builds the metatable without a base type.
 */
using SLua;

public class Lua_CameraQualitySetting : LuaObject
{
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int OnChangeAllQuality_s(System.IntPtr l)
    {
        try
        {
            CameraQualitySetting.OnChangeAllQuality();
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
        getTypeTable(l, "CameraQualitySetting");
        addMember(l, OnChangeAllQuality_s);
        createTypeMetatable(l, null, typeof(CameraQualitySetting));
    }
}
