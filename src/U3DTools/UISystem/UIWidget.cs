using UnityEngine;

namespace U3DTools.UISystem
{
    /// <summary>
    /// Base of the UI behaviours the Lua scripts drive.
    /// </summary>
    public class UIWidget : MonoBehaviour
    {
    }
}
