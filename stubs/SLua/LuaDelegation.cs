// Stands in for SLua's generated LuaDelegation: wraps a Lua function passed to C# as a delegate.
using System;
using KeraLua;

namespace SLua
{
    public class LuaDelegation : LuaObject
    {
        // A nil argument gives a null delegate; the Lua function stays referenced by the registry.
        public static int checkDelegate(IntPtr l, int p, out Action ua)
        {
            KeraLua.Lua lua = KeraLua.Lua.FromIntPtr(l);
            if (lua.IsNil(p))
            {
                ua = null;
                return 0;
            }
            if (lua.Type(p) != LuaType.Function)
                throw new ArgumentException(string.Format("argument {0}: function expected, got {1}", p, lua.TypeName(lua.Type(p))));
            lua.PushCopy(p);
            int reference = lua.Ref(LuaRegistry.Index);
            KeraLua.Lua main = lua.MainThread;
            ua = () =>
            {
                main.RawGetInteger(LuaRegistry.Index, reference);
                call(main, 0, 0);
            };
            return 1;
        }
    }
}
