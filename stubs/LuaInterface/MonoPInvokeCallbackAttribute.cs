// Stands in for SLua's LuaInterface.MonoPInvokeCallbackAttribute, which marks methods native code calls
// back (needed by ahead-of-time compilers; a plain marker here).
using System;

namespace LuaInterface
{
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type type)
        {
        }
    }
}
