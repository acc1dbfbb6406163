// Stands in for SLua's LuaInterface.LuaDLL (the raw Lua C API): the one call the bindings make, handed
// to the KeraLua VM.
using System;

namespace LuaInterface
{
    public class LuaDLL
    {
        public static void lua_pop(IntPtr luaState, int amount)
        {
            KeraLua.Lua.FromIntPtr(luaState).Pop(amount);
        }
    }
}
