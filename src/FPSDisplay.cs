/*
 * Shows a smoothed frame time and frame rate in the Text tt every frame.
 */
using ARunGame;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 帧率监控
/// </summary>
public class FPSDisplay : MonoBehaviour
{

    private float deltaTime = 0.0f;
    public Text tt;
    void Update()
    {
        // Moves 10% of the way toward each new frame time: from 0.016 s, a 0.026 s frame gives
        // 0.017 s, shown as "17.0 ms (59 fps)".
        deltaTime += (Time.deltaTime - deltaTime) * 0.1f;
        float msec = deltaTime * 1000.0f;
        float fps = 1.0f / deltaTime;
        tt.text = string.Format("{0:0.0} ms ({1:0.} fps)", msec, fps);
    }
}
