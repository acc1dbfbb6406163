/*
 * Lets Lua call SwitchSprite on a UISwitchAbleTittleImage component and get back its boolean
 * result. Unlike the other wrappers here, it returns two values: the true flag and then the
 * result.
 */
using SLua;

public class Lua_UISwitchAbleTittleImage : LuaObject
{
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static public int SwitchSprite(System.IntPtr l)
    {
        try
        {
            UISwitchAbleTittleImage self = (UISwitchAbleTittleImage)checkSelf(l);
            ARunGame.eShopPriceType a1;
            checkEnum(l, 2, out a1);
            // SwitchSprite receives the integer value of the enum, not the enum itself.
            System.Boolean ret = self.SwitchSprite((System.Int32)a1);
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (System.Exception e)
        {
            return error(l, e);
        }
    }

    static public void reg(System.IntPtr l)
    {
        getTypeTable(l, "UISwitchAbleTittleImage");
        addMember(l, SwitchSprite);
        createTypeMetatable(l, null, typeof(UISwitchAbleTittleImage), typeof(UnityEngine.MonoBehaviour));
    }
}
