/*
 * Lets Lua call InitValue on a SingleToggle component with a boolean read from slot 2. reg adds
 * this one wrapper to the type table and builds the metatable with MonoBehaviour as the base type.
 */
using SLua;

public class Lua_SingleToggle : LuaObject
{
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int InitValue(System.IntPtr l)
    {
        try
        {
            SingleToggle self = (SingleToggle)checkSelf(l);
            System.Boolean a1;
            checkType(l, 2, out a1);
            self.InitValue(a1);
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
        getTypeTable(l, "SingleToggle");
        addMember(l, InitValue);
        createTypeMetatable(l, null, typeof(SingleToggle), typeof(UnityEngine.MonoBehaviour));
    }
}
