/*
 * Keeps the player's friend entries sorted by score, highest first, and saves the player file
 * after each add or delete. GetBytes writes a count followed by each entry's bytes. Init reads the
 * same layout back through AddFriend, so loaded entries are re-sorted and each one triggers a
 * save.
 */
using System;
using System.Collections.Generic;
using U3DTools.Assets;
using UnityEngine;

namespace ARunGame
{
    public class FriendList : IByteAble, IConvertAble
    {
        List<SingleRank> m_lstFriends = new List<SingleRank>();
        
        public int GetCount()
        {
            return m_lstFriends.Count;
        }

        public SingleRank GetFriend(int index)
        {
            Debug.AssertFormat(index >= 0 && index < GetCount(), "try to get friend with error index : {0}", index);
            return m_lstFriends[index];
        }

        public void AddFriend(SingleRank rank)
        {
            // The cap of 50 and the unique-name rule are checked only with Debug assertions.
            Debug.AssertFormat(GetCount() < 50, "friend count maximum");
            Debug.AssertFormat(CheckFriend(rank.Name) == -1, "already friend");
            m_lstFriends.Add(rank);
            Sort();
            PlayerManager.instance.SaveFile();
        }

        /// <summary>
        /// Linear search by exact name; returns the list index, or -1 when the name is absent.
        /// </summary>
        public int CheckFriend(string name)
        {
            for (var i = 0; i < GetCount(); ++i)
            {
                if (m_lstFriends[i].Name == name)
                    return i;
            }
            return -1;
        }

        public bool DeleteFriend(string name)
        {
            var index = CheckFriend(name);
            if (index == -1)
                return false;
            m_lstFriends.RemoveAt(index);
            Sort();
            PlayerManager.instance.SaveFile();
            return true;
        }

        public void Sort()
        {
            // Comparing b to a gives descending order; for example, scores 10, 30, 20 become 30,
            // 20, 10.
            m_lstFriends.Sort((SingleRank a, SingleRank b) =>
            {
                return b.Score.CompareTo(a.Score);
            });
        }

        #region Save & Init

        public byte[] GetBytes()
        {
            List<byte> retList = new List<byte>();
            retList.AddRange(CustomConvert.GetBytes(GetCount()));
            for (var i = 0; i < GetCount(); ++i)
                retList.AddRange(GetFriend(i).GetBytes());
            return retList.ToArray();
        }

        public void Init(List<byte> list)
        {
            // Reads the Int32 count written by GetBytes, then consumes one SingleRank per entry
            // from the same list.
            int count = CustomConvert.GetInt32(list);
            for (var i = 0; i < count; ++i)
            {
                SingleRank rank = new SingleRank();
                rank.Init(list);
                AddFriend(rank);
            }
        }

        #endregion
    }
}
