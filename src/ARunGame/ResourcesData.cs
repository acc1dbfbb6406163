using System.Collections.Generic;
using U3DTools.StaticData;

namespace ARunGame
{
    public class ResourcesData : StaticDataBase<uint, SingleResourceData>
    {
        private const int QUALITY_COUNT = 3;

        // Filled while the base constructor reads the rows, so they are created by initializers.
        private Dictionary<string, uint> m_dicIDs = new Dictionary<string, uint>();
        private Dictionary<uint, string[]> m_dicPaths = new Dictionary<uint, string[]>();

        private eDisplayDuality m_eDisplayQuality = eDisplayDuality.eDisplayDuality_Low;

        /// <summary>
        /// Resource table keyed by resource ID: a name, then the path at Low, Mid and High quality.
        /// </summary>
        public ResourcesData(string fileData) : base(fileData) { }

        public void SetDisplayQuality(eDisplayDuality quality)
        {
            m_eDisplayQuality = quality;
        }

        /// <summary>
        /// 0 when no resource has that name.
        /// </summary>
        public uint GetIDByName(string name)
        {
            uint id;
            m_dicIDs.TryGetValue(name, out id);
            return id;
        }

        /// <summary>
        /// The resource's path at the display quality last set; the resource must exist.
        /// </summary>
        public string GetPath(uint id)
        {
            return m_dicPaths[id][(int)m_eDisplayQuality];
        }

        protected override SingleResourceData ReadRow(DataRow dr)
        {
            SingleResourceData row = base.ReadRow(dr);
            string name = null;
            dr.Pull(ref name);
            m_dicIDs.Add(name, row.GetKey());

            string[] arrPaths = new string[QUALITY_COUNT];
            for (int i = 0; i < QUALITY_COUNT; i++)
                dr.Pull(ref arrPaths[i]);
            m_dicPaths.Add(row.GetKey(), arrPaths);
            return row;
        }
    }
}
