/*
 * Ordered list of ShopPackageElement entries that callers fill with AddElement and read back by
 * index.
 */
using System.Collections.Generic;
using U3DTools.StaticData;
using UnityEngine;

namespace ARunGame
{
    public class ShopPackage
    {
        List<ShopPackageElement> m_lstElements = new List<ShopPackageElement>();
        public ShopPackage()
        {
        }

        public void AddElement(ShopPackageElement element)
        {
            m_lstElements.Add(element);
        }

        public int GetElementCount()
        {
            return m_lstElements.Count;
        }

        /// <summary>
        /// The index must be from 0 to GetElementCount() - 1, or the list indexer throws.
        /// </summary>
        public ShopPackageElement GetElement(int index)
        {
            return m_lstElements[index];
        }
    }
}
