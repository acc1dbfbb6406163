using System;
using SLua;
using UnityEngine;
using U3DTools.Utility;

namespace U3DTools.LuaManager
{
    /// <summary>
    /// Owns the game's Lua state: made on first use with every bound type, it runs the scripts from
    /// Resources and serves LuaManagerHelper.CallLuaFunc.
    /// </summary>
    public class Lua
    {
        private static Lua m_instance = null;
        public static Lua instance
        {
            get
            {
                if (m_instance == null) m_instance = new Lua();
                return m_instance;
            }
        }

        private LuaState m_cLuaState;
        private bool m_bInited = false;
        private float m_fInitTick = 0;

        public bool Inited
        {
            get { return m_bInited; }
        }

        /// <summary>
        /// Share of the start-up done, 0 to 1.
        /// </summary>
        public float InitTick
        {
            get { return m_fInitTick; }
        }

        private Lua()
        {
            m_cLuaState = new LuaState();
            m_fInitTick = 1;
            m_bInited = true;
            LuaManagerHelper.instance.CallLuaFunc = CallLuaFunc;
        }

        /// <summary>
        /// Runs the script at the Resources path (without extension); an error in it is logged.
        /// </summary>
        public void LoadLuaFile(string path)
        {
            try
            {
                m_cLuaState.doString(Resources.Load<TextAsset>(path).text, path);
            }
            catch (Exception e)
            {
                Debug.LogError(string.Format("Lua file {0}: {1}", path, e.Message));
            }
        }

        /// <summary>
        /// A Lua error is logged and gives null.
        /// </summary>
        private object CallLuaFunc(string funcName, params object[] args)
        {
            try
            {
                return m_cLuaState.call(funcName, args);
            }
            catch (Exception e)
            {
                Debug.LogError(string.Format("Lua function {0}: {1}", funcName, e.Message));
                return null;
            }
        }
    }
}
