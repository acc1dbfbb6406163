/*
 * Precomputes a jump arc followed by a flat run, derives a camera height that lags behind it, and
 * redraws both paths as debug lines every frame. Start fills both point lists once and Update only
 * reads them, so Caclulate must run before any lines appear.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class CCC : MonoBehaviour
{
    private List<Vector3> m_lstPosints = new List<Vector3>();
    private List<Vector3> m_lstCameraPoints = new List<Vector3>();
    // Use this for initialization
    void Start()
    {
        Caclulate();
    }

    // Update is called once per frame
    void Update()
    {

        int n = 1;
        // Draws the segment from point i to point i+1; with fewer than two points nothing is
        // drawn.
        for (int i = 0; n < m_lstPosints.Count; ++i, ++n)
        {
            Debug.DrawLine(m_lstPosints[i], m_lstPosints[n], Color.red);
        }
        n = 1;
        for (int i = 0; n < m_lstCameraPoints.Count; ++i, ++n)
        {
            Debug.DrawLine(m_lstCameraPoints[i], m_lstCameraPoints[n], Color.white);
        }
    }

    private void Caclulate()
    {
        float t = 0;
        // The 51 samples cover t from 0 to 0.8, where y = 15t - 18.75t² peaks at 3 when t is 0.4
        // and returns to 0 at 0.8.
        for (int i = 0; i <= 50; ++i)
        {
            m_lstPosints.Add(new Vector3(0, FormulaY(t), FormulaZ(t)));
            t += 0.016f;
        }
        // Keeps advancing z at ground height after the landing.
        for (int i = 0; i < 20; ++i)
        {
            m_lstPosints.Add(new Vector3(0, 0, FormulaZ(t)));
            t += 0.016f;
        }
        float autoY = 0;
        int n = 0;
        float velocity = 0;
        float currMax = 0;
        // State 0 waits, state 1 follows the rise toward the highest point seen, and state 2
        // follows the descent toward the lowest.
        int state = 0;
        for(;n < m_lstPosints.Count;++n)
        {
            if(state == 0)
            {
                // The path must climb more than one unit above the camera first; at sample 5, t is
                // 0.08 and y is 1.08.
                if(autoY - m_lstPosints[n].y < -1.0f)
                {
                    state = 1;
                    currMax = m_lstPosints[n].y;
                }
            }
            else if(state == 1)
            {
                if(m_lstPosints[n].y > currMax)
                {
                    currMax = m_lstPosints[n].y;
                }
                else if(currMax - autoY <= 0.1f)
                {
                    state = 2;
                    currMax = m_lstPosints[n].y;
                }
            }
            else if(state == 2)
            {
                if(m_lstPosints[n].y < currMax)
                {
                    currMax = m_lstPosints[n].y;
                }
            }
            if(state == 1)
            {
                // velocity carries SmoothDamp's speed between samples; falling uses the quicker 0.1
                // smoothing time.
                autoY = Mathf.SmoothDamp(autoY, currMax, ref velocity, 0.2f);
            }
            else if(state == 2)
            {
                autoY = Mathf.SmoothDamp(autoY, currMax, ref velocity, 0.1f);
            }
            // In state 0 autoY is not updated, so the camera holds its height.
            m_lstCameraPoints.Add(new Vector3(0, autoY, m_lstPosints[n].z));
        }
    }

    private float FormulaZ(float t)
    {
        return t * 15f;
    }

    private float FormulaY(float t)
    {
        float gravity = 37.5f;
        float speed = 15f;
        return speed * t - gravity * 0.5f * t * t;
    }

    private void Draw()
    {

    }
}
