using ARunGame;
using UnityEngine;

namespace U3DTools.Assets
{
    public class AssetsManager
    {
        private static AssetsManager m_instance = null;
        public static AssetsManager instance
        {
            get
            {
                if (m_instance == null) m_instance = new AssetsManager();
                return m_instance;
            }
        }

        /// <summary>
        /// ResourcesData gives the path for the display quality it was set to.
        /// </summary>
        public T LoadAsset<T>(uint id) where T : Object
        {
            return Resources.Load<T>(StaticDataManager.instance.resourcesData.GetPath(id));
        }
    }
}
