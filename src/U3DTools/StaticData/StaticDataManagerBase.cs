namespace U3DTools.StaticData
{
    /// <summary>
    /// A table created first and filled by Init, read the same way as StaticDataBase.
    /// </summary>
    public class StaticDataManagerBase<K, T>
    {
        private StaticDataBase<K, T> m_cData;

        public void Init(string fileData)
        {
            m_cData = new StaticDataBase<K, T>(GetType().Name, fileData);
        }

        public T GetValue(K key)
        {
            return m_cData.GetValue(key);
        }
    }
}
