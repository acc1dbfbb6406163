// Stands in for SLua's LuaObject, the base of the generated Lua_* bindings: pushing and reading values,
// type tables with members, properties, parents and constructors, and enum tables, over the KeraLua VM.
//
// Calling convention: a C# function pushes true and its results, or (through error) false and a message.
// Each one is registered behind a small Lua wrapper that drops the true or raises the Lua error, so no
// Lua error is ever raised from a C# frame. A C# object goes to Lua as a userdata holding a GCHandle,
// whose metatable is that of its type or of its nearest registered base type.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using KeraLua;
using LuaInterface;

namespace SLua
{
    public class LuaObject
    {
        const string Bootstrap = @"
local gc = ...
local slua = { types = {} }
local types = slua.types

local function wrap(f)
    return function(...)
        local r = table.pack(f(...))
        if r[1] then return table.unpack(r, 2, r.n) end
        error(r[2], 2)
    end
end

local function find(mt, k)
    while mt do
        local m = mt.members[k]
        if m ~= nil then return m end
        mt = mt.parent
    end
end

function slua.namespace(name)
    local t = _G
    for part in string.gmatch(name, '[^%.]+') do
        local n = rawget(t, part)
        if n == nil then n = {}; rawset(t, part, n) end
        t = n
    end
    return t
end

function slua.newtype(name)
    return { static = slua.namespace(name), members = {}, sprops = {} }
end

-- SLua's rule: a method whose name ends in _s is static and goes on the type table without the suffix.
function slua.method(info, name, f)
    if string.sub(name, -2) == '_s' then rawset(info.static, string.sub(name, 1, -3), wrap(f))
    else info.members[name] = wrap(f) end
end

-- Accessors stay unwrapped: __index and __newindex check their flag, so an error names the caller's line.
function slua.property(info, name, get, set, instance)
    local p = { get = get, set = set }
    if instance then info.members[name] = p else info.sprops[name] = p end
end

local function get(p, o)
    local ok, v = p.get(o)
    if ok then return v end
    error(v, 3)
end

local function set(p, o, k, v)
    if not p.set then error(tostring(k) .. ' cannot be set', 3) end
    local ok, message = p.set(o, v)
    if not ok then error(message, 3) end
end

function slua.createtype(info, name, con, ...)
    local mt = { __name = name, __gc = gc, members = info.members, bases = { ... } }
    mt.__index = function(o, k)
        local m = find(mt, k)
        if type(m) == 'table' then return get(m, o) end
        return m
    end
    mt.__newindex = function(o, k, v)
        local m = find(mt, k)
        set(type(m) == 'table' and m or {}, o, k, v)
    end
    local sprops = info.sprops
    setmetatable(info.static, {
        __index = function(t, k) local p = sprops[k]; if p then return get(p, t) end end,
        __newindex = function(t, k, v) local p = sprops[k]; if p then set(p, t, k, v) else rawset(t, k, v) end end,
        __call = con and wrap(con),
    })
    types[name] = mt
end

function slua.link()
    for _, mt in pairs(types) do
        for _, base in ipairs(mt.bases) do
            if types[base] then mt.parent = types[base]; break end
        end
    end
end

slua.createtype({ static = {}, members = {}, sprops = {} }, 'System.Object')
return slua
";

        // Native code keeps only function pointers: the delegates behind them must stay reachable.
        static readonly List<LuaFunction> s_lstAlive = new List<LuaFunction>();
        static readonly LuaFunction s_collect = CollectObject;

        internal static void init(KeraLua.Lua lua)
        {
            if (lua.LoadString(Bootstrap, "=SLua") != LuaStatus.OK)
                throw new Exception(lua.ToString(-1, false));
            lua.PushCFunction(s_collect);
            call(lua, 1, 1);
            lua.SetField((int)LuaRegistry.Index, "SLua");
        }

        // Sets each registered type's parent to its nearest registered base, once every binder has run.
        internal static void link(KeraLua.Lua lua)
        {
            PushHelper(lua, "link");
            call(lua, 0, 0);
        }

        // lua_pcall, turning a Lua error into a C# exception once Lua has unwound.
        internal static void call(KeraLua.Lua lua, int nargs, int nresults)
        {
            if (lua.PCall(nargs, nresults, 0) != LuaStatus.OK)
            {
                string message = lua.ToString(-1, false);
                lua.Pop(1);
                throw new Exception(message);
            }
        }

        static void PushHelper(KeraLua.Lua lua, string name)
        {
            lua.GetField(LuaRegistry.Index, "SLua");
            lua.GetField(-1, name);
            lua.Remove(-2);
        }

        static void PushFunction(KeraLua.Lua lua, LuaCSFunction func)
        {
            if (func == null)
            {
                lua.PushNil();
                return;
            }
            LuaFunction function = new LuaFunction(func);
            s_lstAlive.Add(function);
            lua.PushCFunction(function);
        }

        // Also runs while a dropped state is finalized, when KeraLua can no longer wrap the pointer.
        [DllImport("lua54", CallingConvention = CallingConvention.Cdecl)]
        static extern IntPtr lua_touserdata(IntPtr luaState, int index);

        static int CollectObject(IntPtr l)
        {
            GCHandle.FromIntPtr(Marshal.ReadIntPtr(lua_touserdata(l, 1))).Free();
            return 0;
        }

        static object ReadObject(KeraLua.Lua lua, int index)
        {
            return GCHandle.FromIntPtr(Marshal.ReadIntPtr(lua.ToUserData(index))).Target;
        }

        internal static void push(KeraLua.Lua lua, object o)
        {
            switch (o)
            {
                case null:
                    lua.PushNil();
                    return;
                case bool b:
                    lua.PushBoolean(b);
                    return;
                case string s:
                    lua.PushString(s);
                    return;
                case float or double or decimal:
                    lua.PushNumber(Convert.ToDouble(o));
                    return;
                case Enum or sbyte or byte or short or ushort or int or uint or long or ulong:
                    lua.PushInteger(Convert.ToInt64(o));
                    return;
                case Array array:
                    lua.CreateTable(array.Length, 0);
                    for (int i = 0; i < array.Length; ++i)
                    {
                        push(lua, array.GetValue(i));
                        lua.RawSetInteger(-2, i + 1);
                    }
                    return;
            }
            // Each push wraps the object in a new userdata with its own GCHandle, so the same C#
            // object pushed twice gives two Lua values that are not equal under ==. SLua's object
            // cache instead returns the userdata it already made for that object.
            Marshal.WriteIntPtr(lua.NewUserData(IntPtr.Size), GCHandle.ToIntPtr(GCHandle.Alloc(o)));
            PushHelper(lua, "types");
            for (Type t = o.GetType(); lua.GetField(-1, t.FullName) == LuaType.Nil; t = t.BaseType)
                lua.Pop(1);
            lua.Remove(-2);
            lua.SetMetaTable(-2);
        }

        // A Lua value as C#: number as double, string, boolean, C# object, a table's array part as
        // object[], anything else as null.
        internal static object toObject(KeraLua.Lua lua, int index)
        {
            index = lua.AbsIndex(index);
            switch (lua.Type(index))
            {
                case LuaType.Number:
                    return lua.ToNumber(index);
                case LuaType.String:
                    return lua.ToString(index, false);
                case LuaType.Boolean:
                    return lua.ToBoolean(index);
                case LuaType.UserData:
                    return ReadObject(lua, index);
                // Only the array part of the table comes across, as a copied object[]; any other
                // keys are dropped. SLua instead hands a table to C# as a LuaTable reference to
                // the same table.
                case LuaType.Table:
                    object[] array = new object[lua.RawLen(index)];
                    for (int i = 0; i < array.Length; ++i)
                    {
                        lua.RawGetInteger(index, i + 1);
                        array[i] = toObject(lua, -1);
                        lua.Pop(1);
                    }
                    return array;
                default:
                    return null;
            }
        }

        static object ToType(KeraLua.Lua lua, int p, Type type)
        {
            LuaType luaType = lua.Type(p);
            if (type == typeof(object))
                return toObject(lua, p);
            if (type == typeof(bool))
                return lua.ToBoolean(p);
            if (type == typeof(string) && (luaType == LuaType.String || luaType == LuaType.Number))
                return lua.ToString(p, false);
            if (type.IsPrimitive || type.IsEnum)
            {
                if (luaType != LuaType.Number)
                    throw new ArgumentException(string.Format("argument {0}: number expected, got {1}", p, lua.TypeName(luaType)));
                Type target = type.IsEnum ? Enum.GetUnderlyingType(type) : type;
                object value = lua.IsInteger(p) ? lua.ToInteger(p) : lua.ToNumber(p);
                if (value is double d && d != Math.Floor(d) && target != typeof(float) && target != typeof(double))
                    throw new ArgumentException(string.Format("argument {0}: number has no integer representation", p));
                value = Convert.ChangeType(value, target);
                return type.IsEnum ? Enum.ToObject(type, value) : value;
            }
            if (type == typeof(UnityEngine.Vector3) && luaType == LuaType.Table)
            {
                float[] xyz = new float[3];
                string[] names = { "x", "y", "z" };
                for (int i = 0; i < 3; ++i)
                {
                    // Raw reads: a metamethod's error would jump across this C# frame.
                    lua.PushString(names[i]);
                    lua.RawGet(p);
                    xyz[i] = (float)lua.ToNumber(-1);
                    lua.Pop(1);
                }
                return new UnityEngine.Vector3(xyz[0], xyz[1], xyz[2]);
            }
            if (luaType == LuaType.Nil)
                return null;
            if (luaType != LuaType.UserData)
                throw new ArgumentException(string.Format("argument {0}: {1} expected, got {2}", p, type.Name, lua.TypeName(luaType)));
            return ReadObject(lua, p);
        }

        public static object checkSelf(IntPtr l)
        {
            KeraLua.Lua lua = KeraLua.Lua.FromIntPtr(l);
            if (lua.Type(1) != LuaType.UserData)
                throw new ArgumentException("no object to call on (call the method with ':')");
            return ReadObject(lua, 1);
        }

        public static void pushValue(IntPtr l, object o)
        {
            push(KeraLua.Lua.FromIntPtr(l), o);
        }

        public static bool checkType<T>(IntPtr l, int p, out T v)
        {
            v = (T)ToType(KeraLua.Lua.FromIntPtr(l), p, typeof(T));
            return true;
        }

        public static bool checkEnum<T>(IntPtr l, int p, out T o) where T : struct
        {
            o = (T)ToType(KeraLua.Lua.FromIntPtr(l), p, typeof(T));
            return true;
        }

        public static int error(IntPtr l, Exception e)
        {
            KeraLua.Lua lua = KeraLua.Lua.FromIntPtr(l);
            lua.PushBoolean(false);
            lua.PushString(e.Message);
            return 2;
        }

        // Pushes the description of the type being registered; createTypeMetatable pops it.
        public static void getTypeTable(IntPtr l, string t)
        {
            KeraLua.Lua lua = KeraLua.Lua.FromIntPtr(l);
            PushHelper(lua, "newtype");
            lua.PushString(t);
            call(lua, 1, 1);
        }

        // Pushes the enum's table (made global under its dotted name); the binding pops it.
        public static void getEnumTable(IntPtr l, string t)
        {
            KeraLua.Lua lua = KeraLua.Lua.FromIntPtr(l);
            PushHelper(lua, "namespace");
            lua.PushString(t);
            call(lua, 1, 1);
        }

        public static void addMember(IntPtr l, LuaCSFunction func)
        {
            KeraLua.Lua lua = KeraLua.Lua.FromIntPtr(l);
            PushHelper(lua, "method");
            lua.PushCopy(-2);
            lua.PushString(func.Method.Name);
            PushFunction(lua, func);
            call(lua, 3, 0);
        }

        public static void addMember(IntPtr l, string name, LuaCSFunction get, LuaCSFunction set, bool instance)
        {
            KeraLua.Lua lua = KeraLua.Lua.FromIntPtr(l);
            PushHelper(lua, "property");
            lua.PushCopy(-2);
            lua.PushString(name);
            PushFunction(lua, get);
            PushFunction(lua, set);
            lua.PushBoolean(instance);
            call(lua, 5, 0);
        }

        public static void addMember(IntPtr l, int v, string name)
        {
            KeraLua.Lua lua = KeraLua.Lua.FromIntPtr(l);
            lua.PushInteger(v);
            lua.SetField(-2, name);
        }

        public static void createTypeMetatable(IntPtr l, LuaCSFunction con, Type self)
        {
            createTypeMetatable(l, con, self, null);
        }

        // The parent (else the C# base type) and its own bases are the candidates for the Lua parent.
        public static void createTypeMetatable(IntPtr l, LuaCSFunction con, Type self, Type parent)
        {
            KeraLua.Lua lua = KeraLua.Lua.FromIntPtr(l);
            PushHelper(lua, "createtype");
            lua.PushCopy(-2);
            lua.PushString(self.FullName);
            PushFunction(lua, con);
            int count = 0;
            for (Type t = parent ?? self.BaseType; t != null; t = t.BaseType, ++count)
                lua.PushString(t.FullName);
            call(lua, 3 + count, 0);
            lua.Pop(1);
        }
    }
}
