namespace U3DTools.Utility
{
    /// <summary>
    /// Calls the global Lua function of that name and returns its first result: a number as double,
    /// a string, a bool, a C# object, a table's array part as object[], nil as null.
    /// </summary>
    public delegate object LuaFuncCaller(string funcName, params object[] args);

    /// <summary>
    /// Lets game code call Lua without knowing the Lua manager, which sets CallLuaFunc.
    /// </summary>
    public class LuaManagerHelper
    {
        private static LuaManagerHelper m_instance = null;
        public static LuaManagerHelper instance
        {
            get
            {
                if (m_instance == null) m_instance = new LuaManagerHelper();
                return m_instance;
            }
        }

        public LuaFuncCaller CallLuaFunc;
    }
}
