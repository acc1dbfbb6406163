/*
 * Wraps a FriendList whose scores a Lua function changes when the list is read, at most once per
 * hour. The save layout is the friend list bytes followed by the refresh time as Int64 ticks, and
 * Init reads them back in that order.
 */
using System;
using System.Collections.Generic;
using U3DTools.Assets;
using U3DTools.Utility;

namespace ARunGame
{
    public class PlayerFakeFriends : IByteAble, IConvertAble
    {
        FriendList m_friendList;
        DateTime m_dtRefreshTime;
        
        public void InitData()
        {
            m_friendList = new FriendList();
            m_dtRefreshTime = DateTime.Now;
        }

        public FriendList GetFriendList()
        {
            // Example: after a refresh at 10:00, a read at 11:05 runs the Lua update, resets the
            // time and saves, while a read at 10:40 does not.
            if ((DateTime.Now - m_dtRefreshTime).TotalHours >= 1)
            {
                LuaManagerHelper.instance.CallLuaFunc("RandomFriendScoreChange", m_friendList);
                m_dtRefreshTime = DateTime.Now;
                PlayerManager.instance.SaveFile();
            }
            return m_friendList;
        }

        #region Save & Init

        public byte[] GetBytes()
        {
            List<byte> retList = new List<byte>();
            retList.AddRange(m_friendList.GetBytes());
            retList.AddRange(CustomConvert.GetBytes(m_dtRefreshTime.Ticks));
            return retList.ToArray();
        }

        public void Init(List<byte> list)
        {
            m_friendList = new FriendList();
            m_friendList.Init(list);
            m_dtRefreshTime = new DateTime(CustomConvert.GetInt64(list));
        }

        #endregion
    }
}
