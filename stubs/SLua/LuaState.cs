// Stands in for SLua's LuaSvr/LuaState: one Lua VM (KeraLua) holding every type that the [LuaBinder]
// lists register, which runs chunks and calls global Lua functions from C#.
using System;
using System.Linq;
using System.Reflection;
using System.Text;
using KeraLua;

namespace SLua
{
    public class LuaState
    {
        KeraLua.Lua m_lua;

        public LuaState()
        {
            m_lua = new KeraLua.Lua();
            m_lua.Encoding = Encoding.UTF8;
            LuaObject.init(m_lua);
            var binders = typeof(LuaState).Assembly.GetTypes()
                .Where(t => t.IsDefined(typeof(LuaBinderAttribute), false))
                .OrderBy(t => t.GetCustomAttribute<LuaBinderAttribute>().order);
            foreach (Type binder in binders)
            {
                foreach (Action<IntPtr> reg in (Action<IntPtr>[])binder.GetMethod("GetBindList").Invoke(null, null))
                    reg(m_lua.Handle);
            }
            LuaObject.link(m_lua);
        }

        // Runs a chunk; a syntax or run-time error comes back as an exception.
        public void doString(string chunk, string chunkName)
        {
            if (m_lua.LoadString(chunk, "@" + chunkName) != LuaStatus.OK)
            {
                string message = m_lua.ToString(-1, false);
                m_lua.Pop(1);
                throw new Exception(message);
            }
            LuaObject.call(m_lua, 0, 0);
        }

        // Calls a global function and returns its first result converted to C#; a Lua error comes back
        // as an exception.
        public object call(string function, params object[] args)
        {
            int top = m_lua.GetTop();
            m_lua.GetGlobal(function);
            foreach (object arg in args)
                LuaObject.push(m_lua, arg);
            LuaObject.call(m_lua, args.Length, 1);
            object result = LuaObject.toObject(m_lua, -1);
            m_lua.SetTop(top);
            return result;
        }
    }
}
