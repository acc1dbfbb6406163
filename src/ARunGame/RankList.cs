/*
 * High-score table of name and score entries that serializes to and from bytes. Entries are kept
 * in descending score order by Sort, trimmed to 50 by RemoveExtra, and rank lookups assume that
 * order. Bytes hold an Int32 count followed by each entry's fixed-length name and uint score.
 */
using System.Collections.Generic;
using UnityEngine;
using U3DTools.Assets;

namespace ARunGame
{
    #region RankList
    public class RankList : IByteAble, IConvertAble
    {
        private List<SingleRank> m_lstRanks = new List<SingleRank>();

        public int GetCount()
        {
            return m_lstRanks.Count;
        }

        /// <summary>
        /// Expects the list sorted by Sort; returns the 1-based place of the first entry scoring
        /// strictly less, so ties rank below existing entries. For scores [90, 70], 80 gives 2, and
        /// a score beating no entry gives 51, one past the kept limit.
        /// </summary>
        public byte GetPlayerRank(uint score)
        {
            for (int i = 0; i < GetCount(); ++i)
            {
                if (score > m_lstRanks[i].Score)
                    return (byte)(i + 1);
            }

            return 51;
        }

        public SingleRank GetRanking(int index)
        {
            Debug.AssertFormat(index >= 0 && index < GetCount(), "try to get rank with error index : {0}", index);
            return m_lstRanks[index];
        }

        public bool CheckName(string name)
        {
            for (int i = 0; i < m_lstRanks.Count; ++i)
            {
                if (m_lstRanks[i].Name == name)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Compares b to a so higher scores come first.
        /// </summary>
        public void Sort()
        {
            m_lstRanks.Sort(
            (a, b)=>
            {
                return b.Score.CompareTo(a.Score);
            });
        }

        public void AddRanking(SingleRank rank)
        {
            m_lstRanks.Add(rank);
        }

        /// <summary>
        /// Removes from the end down to index 50, leaving at most 50 entries; call after Sort so
        /// the lowest scores are dropped.
        /// </summary>
        public void RemoveExtra()
        {
            for (int i = m_lstRanks.Count - 1; i >= 50; --i)
                m_lstRanks.RemoveAt(i);
        }

        public byte[] GetBytes()
        {
            List<byte> list = new List<byte>();
            list.AddRange(CustomConvert.GetBytes(GetCount()));
            for (int i = 0; i < GetCount(); ++i)
                list.AddRange(GetRanking(i).GetBytes());

            return list.ToArray();
        }

        /// <summary>
        /// Reads in the same order GetBytes writes and appends to the existing entries rather than
        /// replacing them.
        /// </summary>
        public void Init(List<byte> list)
        {
            int count = CustomConvert.GetInt32(list);
            for(int i = 0; i < count; ++i)
            {
                SingleRank rank = new SingleRank();
                rank.Init(list);
                AddRanking(rank);
            }
        }
    }
    #endregion

    #region SingleRank
    public class SingleRank : IByteAble, IConvertAble
    {
        private string m_szName;
        private uint m_dwScore;

        public string Name { get { return m_szName; } set { m_szName = value; } }
        public uint Score { get { return m_dwScore; } set { m_dwScore = value; } }

        /// <summary>
        /// The name is read with a fixed length of 45, matching the length GetBytes writes, then
        /// the score.
        /// </summary>
        public void Init(List<byte> list)
        {
            m_szName = CustomConvert.GetString(list, 45);
            m_dwScore = CustomConvert.GetUInt32(list);
        }

        public byte[] GetBytes()
        {
            List<byte> list = new List<byte>();
            list.AddRange(CustomConvert.GetBytes(m_szName, 45));
            list.AddRange(CustomConvert.GetBytes(m_dwScore));
            return list.ToArray();
        }
    }
    #endregion
}
