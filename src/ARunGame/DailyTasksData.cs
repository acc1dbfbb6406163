using System.Linq;
using U3DTools.StaticData;

namespace ARunGame
{
    public class DailyTasksData : StaticDataBase<uint, SingleDailyTaskData>
    {
        /// <summary>
        /// Daily task table keyed by task ID.
        /// </summary>
        public DailyTasksData(string fileData) : base(fileData) { }

        public uint[] GetIDs()
        {
            return m_dicData.Keys.ToArray();
        }
    }
}
