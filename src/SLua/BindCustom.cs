using System;

namespace SLua
{
    /// <summary>
    /// The bindings of the game's own behaviours and of the Unity types no other list registers;
    /// runs after BindDll.
    /// </summary>
    [LuaBinderAttribute(3)]
    public class BindCustom
    {
        public static Action<IntPtr>[] GetBindList()
        {
            Action<IntPtr>[] list =
            {
                Lua_ButtonLongPress.reg,
                Lua_CameraQualitySetting.reg,
                Lua_ComboFillamountAnimation.reg,
                Lua_MainSceneClickHelper.reg,
                Lua_SingleSceneIcon.reg,
                Lua_SingleToggle.reg,
                Lua_UISwitchAbleTittleImage.reg,
                Lua_UnityEngine_ImageEffectTransformsToLDR.reg,
                Lua_UnityEngine_ImagePosition.reg,
                Lua_UnityEngine_WindZoneMode.reg,
                Lua_UnityEngine_WrapMode.reg,
            };
            return list;
        }
    }
}
