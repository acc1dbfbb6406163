namespace U3DTools.StaticData
{
    /// <summary>
    /// A row that reads its own columns.
    /// </summary>
    public interface ISingleStaticData<K>
    {
        K GetKey();

        void Init(DataRow dr);
    }
}
