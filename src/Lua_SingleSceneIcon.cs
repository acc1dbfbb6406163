/*
 * Lets Lua set the state of a SingleSceneIcon component from an ARunGame.eSceneType value.
 * checkEnum reads slot 2 as that enum before SetState is called, and the wrapper returns only the
 * true flag.
 */
using SLua;

public class Lua_SingleSceneIcon : LuaObject
{
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int SetState(System.IntPtr l)
    {
        try
        {
            SingleSceneIcon self = (SingleSceneIcon)checkSelf(l);
            ARunGame.eSceneType a1;
            checkEnum(l, 2, out a1);
            self.SetState(a1);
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
        getTypeTable(l, "SingleSceneIcon");
        addMember(l, SetState);
        createTypeMetatable(l, null, typeof(SingleSceneIcon), typeof(UnityEngine.MonoBehaviour));
    }
}
