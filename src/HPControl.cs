/*
 * Feeds a health value to the bar's shader through a MaterialPropertyBlock, so the renderer's
 * shared material is left unchanged.
 */
using ARunGame;
using UnityEngine;

/// <summary>
/// 血条处理
/// </summary>
public class HPControl: MonoBehaviour, ICharacHPBarHelper
{
    /// <summary>
    /// 血条特效对象
    /// </summary>
    public Renderer m_Renderer = null;
    private MaterialPropertyBlock block;
    void Start()
    {
        block = new MaterialPropertyBlock();
    }
    public void SetHPBar(float fValue)
    {
        // Calls made before Start has created the block are dropped.
        if (m_Renderer == null || block == null)
            return;
        block.SetFloat("_Progress", fValue);
        m_Renderer.SetPropertyBlock(block);          
    }
}
