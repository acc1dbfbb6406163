/*
 * Shows a number padded to three digits, e.g. 7 as 007.
 */
using UnityEngine;
using TMPro;

public class SceneNumTipHelper : MonoBehaviour, ARunGame.ISceneNumTipHelper
{
    public TextMeshPro txtPro;

    public void ChangeNum(ushort num)
    {
        txtPro.text = num.ToString("000");
    }
}
