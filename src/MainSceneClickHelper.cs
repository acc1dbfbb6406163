/*
 * Runs the callback set through SetOnClick when this object's collider is clicked.
 */
using System;
using UnityEngine;

/// <summary>
/// 点击处理
/// </summary>
public class MainSceneClickHelper : MonoBehaviour
{
    public Action OnClick
    {
        get;
        private set;
    }
    void Start()
    {
        
    }
    void Update()
    {
        
    }
    public void SetOnClick(Action onclick)
    {
        OnClick = onclick;
    }
    /// <summary>
    /// Unity calls this when the mouse is released over the same collider it was pressed on; with
    /// no callback set, nothing happens.
    /// </summary>
    public void OnMouseUpAsButton()
    {
        if (OnClick != null)
            OnClick();
    }
}
