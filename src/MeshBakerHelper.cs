/*
 * Registers this object with the combined mesh for its id when it appears and removes it when it
 * is hidden; an id of 0 keeps it out of combining.
 */
using ARunGame;
using UnityEngine;

/// <summary>
/// 合图（需求特殊食用方式）
/// </summary>
public class MeshBakerHelper : MonoBehaviour, IMeshBakerHelper
{
    /// <summary>
    /// 合图的ID
    /// </summary>
    public int id;
    /// <summary>
    /// 始终不被遮挡的物件，必须设置为true
    /// </summary>
    public bool objectNeedMove = true;

    private bool m_bFirstInit;
    private GameObject m_objSelf;
    private Transform m_transSelf;
    private void Awake()
    {
        // The GameObject is cached once, so the same reference is passed on both add and delete.
        m_objSelf = gameObject;
        m_transSelf = transform;
    }
    public void OnShowUp()
    {
        if (id == 0)
            return;
        MeshBakerManager.instance.AddObject(id, m_objSelf, objectNeedMove);
    }
    public void OnHide()
    {
        if (id == 0)
            return;
        MeshBakerManager.instance.DeleteObject(id, m_objSelf);
    }
}
