/*
 * Owns one MB3_MultiMeshBaker on its own GameObject and batches changes to it. Add, Update and
 * Delete only queue objects in fixed 64-slot arrays. OnLateUpdate hands the queues to the baker,
 * applies once and empties them, so the combined mesh changes at most once per frame.
 */
using UnityEngine;

public class SingleMeshBaker
{
    private int m_iID;
    /// <summary>
    /// Counts the objects that are combined or queued for adding, minus those queued for deleting.
    /// </summary>
    private uint m_dwChildCount;
    private GameObject m_objBaker;
    private MB3_MultiMeshBaker m_cBaker;
    private int m_iAddCount;
    private int m_iUpdateCount;
    private int m_iDeleteCount;
    private GameObject[] m_arrAddObjs = new GameObject[64];
    private GameObject[] m_arrUpdateObjs = new GameObject[64];
    private GameObject[] m_arrDeleteObjs = new GameObject[64];
    public SingleMeshBaker(int id, bool needMove, Renderer r)
    {
        m_iID = id;
        m_objBaker = new GameObject(string.Format("MeshBaker_{0}", m_iID));
        m_cBaker = m_objBaker.AddComponent<MB3_MultiMeshBaker>();
        // Objects that move are combined as a skinned mesh.
        if (needMove)
            m_cBaker.meshCombiner.renderType = DigitalOpus.MB.Core.MB_RenderType.skinnedMeshRenderer;
        // Texture bake results are built only from the materials on the first object's renderer.
        m_cBaker.textureBakeResults = MB2_TextureBakeResults.CreateForMaterialsOnRenderer(r);
    }
    public uint GetChildCount()
    {
        return m_dwChildCount;
    }

    public void Add(GameObject go)
    {
        // Skipped if the object is already combined or already queued, so repeated calls count it
        // once.
        if (m_cBaker.CombinedMeshContains(go))
            return;
        for (int i = 0; i < m_iAddCount; ++i)
        {
            if (m_arrAddObjs[i] == go)
                return;
        }
        m_arrAddObjs[m_iAddCount++] = go;
        m_dwChildCount++;
    }
    public void Update(GameObject go)
    {
        // No duplicate check here: an object queued twice is passed twice.
        m_arrUpdateObjs[m_iUpdateCount++] = go;
    }
    public void Delete(GameObject go)
    {
        // Only objects already in the combined mesh can be queued for deletion, so a delete in the
        // same frame does not remove an object still waiting in the add queue.
        if (!m_cBaker.CombinedMeshContains(go))
            return;
        for (int i = 0; i < m_iDeleteCount; ++i)
        {
            if (m_arrDeleteObjs[i] == go)
                return;
        }
        m_arrDeleteObjs[m_iDeleteCount++] = go;
        m_dwChildCount--;
    }
    public void OnLateUpdate()
    {
        bool updateMesh = false;

        // Exact-length copies are made because the baker takes whole arrays, while the buffers
        // keep spare slots.
        GameObject[] arrUpdateObjs = m_iUpdateCount > 0 ? new GameObject[m_iUpdateCount] : null;
        if (arrUpdateObjs != null)
        {
            System.Array.Copy(m_arrUpdateObjs, arrUpdateObjs, m_iUpdateCount);
            // Updates are handed over first, then adds and deletes together in a single call.
            m_cBaker.UpdateGameObjects(arrUpdateObjs, true, true, true, true, false, false, false, false, false);
            updateMesh = true;
        }

        GameObject[] arrDeleteObjs = m_iDeleteCount > 0 ? new GameObject[m_iDeleteCount] : null;
        if (arrDeleteObjs != null)
        {
            System.Array.Copy(m_arrDeleteObjs, arrDeleteObjs, m_iDeleteCount);
        }

        GameObject[] arrAddObjs = m_iAddCount > 0 ? new GameObject[m_iAddCount] : null;
        if (arrAddObjs != null)
        {
            System.Array.Copy(m_arrAddObjs, arrAddObjs, m_iAddCount);
        }

        if (arrAddObjs != null || arrDeleteObjs != null)
        {
            m_cBaker.AddDeleteGameObjects(arrAddObjs, arrDeleteObjs, true);
            updateMesh = true;
        }

        if (updateMesh)
        {
            // One Apply covers all queued changes; the buffers are cleared to drop their object
            // references, and the counts are reset. When nothing was queued, the counts are
            // already zero.
            m_cBaker.Apply(null);
            System.Array.Clear(m_arrAddObjs, 0, m_iAddCount);
            System.Array.Clear(m_arrUpdateObjs, 0, m_iUpdateCount);
            System.Array.Clear(m_arrDeleteObjs, 0, m_iDeleteCount);
            m_iAddCount = m_iUpdateCount = m_iDeleteCount = 0;
        }
    }
    public void DestroyBaker()
    {
        GameObject.Destroy(m_objBaker);
    }
}
