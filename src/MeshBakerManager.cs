/*
 * Keeps one SingleMeshBaker per combine id and flushes each baker's queued changes from
 * SupportBehaviour's LateUpdate delegate. It is a lazily created singleton; Reset unhooks it and
 * drops the instance, so the next access builds an empty manager.
 */
using System.Collections.Generic;
using U3DTools.Utility;
using UnityEngine;

public class MeshBakerManager
{
    private Dictionary<int, SingleMeshBaker> m_dicMeshBaker;
    private List<int> m_lstNeedDelteBaker;
    public MeshBakerManager()
    {
        m_dicMeshBaker = new Dictionary<int, SingleMeshBaker>();
        m_lstNeedDelteBaker = new List<int>();

        // Hooked at construction, so merely reading instance starts the per-frame flushing.
        SupportBehaviour.instance.m_deleOnLateUpdate += OnLateUpdate;
    }
    private static MeshBakerManager m_instance = null;
    public static MeshBakerManager instance
    {
        get
        {
            if (m_instance == null)
            {
                m_instance = new MeshBakerManager();
            }
            return m_instance;
        }
    }
    public void Reset()
    {
        SupportBehaviour.instance.m_deleOnLateUpdate -= OnLateUpdate;
        m_instance = null;
    }

    private void OnLateUpdate()
    {
        foreach (KeyValuePair<int, SingleMeshBaker> pair in m_dicMeshBaker)
        {
            pair.Value.OnLateUpdate();
        }
    }

    public void AddObject(int id, GameObject go, bool needMove)
    {
        if (!m_dicMeshBaker.ContainsKey(id))
        {
            // The first object added for an id fixes that baker's render type and its texture
            // results from its Renderer; needMove values passed later for the same id are not
            // applied.
            m_dicMeshBaker.Add(id, new SingleMeshBaker(id, needMove, go.GetComponent<Renderer>()));
        }
        m_dicMeshBaker[id].Add(go);
    }
    public void UpdateObject(int id, GameObject go)
    {
        // Unknown ids are ignored rather than creating a new baker.
        if (!m_dicMeshBaker.ContainsKey(id))
        {
            return;
        }

        m_dicMeshBaker[id].Update(go);
    }
    public void DeleteObject(int id, GameObject go)
    {
        if (!m_dicMeshBaker.ContainsKey(id))
        {
            return;
        }

        m_dicMeshBaker[id].Delete(go);
    }
}
