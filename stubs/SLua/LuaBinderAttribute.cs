// Stands in for SLua's LuaBinderAttribute: marks a class whose static GetBindList() the Lua state runs
// when it starts, in the order of the attribute's number.
using System;

namespace SLua
{
    [AttributeUsage(AttributeTargets.Class)]
    public class LuaBinderAttribute : Attribute
    {
        public int order;

        public LuaBinderAttribute(int order)
        {
            this.order = order;
        }
    }
}
