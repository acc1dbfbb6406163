/*
 * Keeps a RankList that a Lua function first produces and then lets Lua change its scores on read,
 * at most once per hour. Its saved bytes are the rank list followed by the refresh time in Int64
 * ticks.
 */
using System;
using System.Collections.Generic;
using U3DTools.Assets;
using U3DTools.Utility;

namespace ARunGame
{
    public class PlayerFakeRanking : IByteAble, IConvertAble
    {
        DateTime m_dtRefreshTime;
        RankList m_rankList;

        public void InitData()
        {
            m_dtRefreshTime = DateTime.Now;
            // The Lua result is cast directly to RankList, so any other return type makes the cast
            // throw.
            m_rankList = (RankList)LuaManagerHelper.instance.CallLuaFunc("GetInitialRanking");
        }

        public RankList GetRankList()
        {
            if ((DateTime.Now - m_dtRefreshTime).TotalHours >= 1)
            {
                LuaManagerHelper.instance.CallLuaFunc("RandomScoreChange", m_rankList);
                m_dtRefreshTime = DateTime.Now;
                PlayerManager.instance.SaveFile();
            }
            return m_rankList;
        }

        #region Save & Init

        public byte[] GetBytes()
        {
            List<byte> retList = new List<byte>();
            retList.AddRange(m_rankList.GetBytes());
            retList.AddRange(CustomConvert.GetBytes(m_dtRefreshTime.Ticks));
            return retList.ToArray();
        }

        public void Init(List<byte> list)
        {
            m_rankList = new RankList();
            m_rankList.Init(list);
            // Ticks are read after the rank list because GetBytes writes them in that order.
            m_dtRefreshTime = new DateTime(CustomConvert.GetInt64(list));
        }

        #endregion
    }
}
