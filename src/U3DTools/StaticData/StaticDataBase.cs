using System;
using System.Collections.Generic;
using InParse;

namespace U3DTools.StaticData
{
    /// <summary>
    /// Serves two roles. As a table it parses tab-separated text (first line the column names,
    /// then one row a line) into m_dicData. As the base of a row with public fields and no Init,
    /// it holds the key that RowParser read for the row.
    /// </summary>
    public class StaticDataBase<TKey, TValue>
    {
        protected Dictionary<TKey, TValue> m_dicData;

        protected TKey m_Key;

        public StaticDataBase()
        {
        }

        public StaticDataBase(string fileData)
            : this(null, fileData)
        {
        }

        internal StaticDataBase(string tableName, string fileData)
        {
            tableName = tableName ?? GetType().Name;
            m_dicData = new Dictionary<TKey, TValue>();
            string[] lines = fileData.Split('\n');
            string[] columnNames = lines[0].TrimEnd('\r').Split('\t');
            for (int i = 1; i < lines.Length; i++)
            {
                string line = lines[i].TrimEnd('\r');
                if (line.Length == 0)
                    continue;

                TValue value = ReadRow(new DataRow(tableName, i + 1, columnNames, line.Split('\t')));
                ISingleStaticData<TKey> single = value as ISingleStaticData<TKey>;
                m_dicData.Add(single != null ? single.GetKey() : ((StaticDataBase<TKey, TValue>)(object)value).m_Key, value);
            }
        }

        /// <summary>
        /// Null (or the default value) when the table has no such key.
        /// </summary>
        public TValue GetValue(TKey key)
        {
            TValue value;
            m_dicData.TryGetValue(key, out value);
            return value;
        }

        public TKey GetKey()
        {
            return m_Key;
        }

        /// <summary>
        /// A row implementing ISingleStaticData reads itself; any other row is one of this class:
        /// its key column, then RowParser fills its fields.
        /// </summary>
        protected virtual TValue ReadRow(DataRow dr)
        {
            TValue value = (TValue)Activator.CreateInstance(typeof(TValue), true);
            ISingleStaticData<TKey> single = value as ISingleStaticData<TKey>;
            if (single != null)
            {
                single.Init(dr);
            }
            else
            {
                dr.Pull(ref ((StaticDataBase<TKey, TValue>)(object)value).m_Key);
                RowParser.ReadPublicFields(value, typeof(StaticDataBase<TKey, TValue>), dr);
                RowParser.ReadRemainingColumns(value, dr);
            }
            return value;
        }
    }
}
