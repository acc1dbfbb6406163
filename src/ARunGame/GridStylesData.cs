/*
 * Holds SingleGridStyleData rows keyed by uint, and either looks up one resource ID by type and
 * style or gathers them all.
 */
using System.Collections.Generic;
using U3DTools.StaticData;

namespace ARunGame
{
    public class GridStylesData : StaticDataBase<uint, SingleGridStyleData>
    {
        public GridStylesData(string fileData) : base(fileData) { }

        /// <summary>
        /// Uses the first row whose Type matches, in dictionary order, and returns 0 when none
        /// does; the dictionary indexer throws if that row lacks the style key.
        /// </summary>
        public uint GetResourceIDByType(int type, ushort style)
        {
            foreach (var pair in m_dicData)
            {
                if (pair.Value.Type == type)
                    return pair.Value.Resources[style];
            }
            return 0;
        }

        public List<uint> GetAllResources()
        {
            List<uint> retList = new List<uint>();
            foreach (var pair in m_dicData)
            {
                foreach (var p in pair.Value.Resources)
                {
                    retList.Add(p.Value);
                }
            }

            return retList;
        }
    }
}
