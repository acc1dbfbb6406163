/*
 * Plays a fixed eighteen-frame sequence of scale, position and visibility changes on the assigned
 * pieces and line objects. Start runs as a coroutine that advances iCount after each yielded
 * frame, so each count is handled once; frames 0, 2, 5, 7, 10, 13, 15 and 17 change something and
 * the rest only wait. The fields a branch reads are not checked for null, so they must be assigned
 * before that frame.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Sets the scale, position and visibility of each line piece, step by step. Start picks one branch
/// based on iCount each frame.
/// </summary>
public class fx_line_1 : MonoBehaviour
{
    /// <summary>
    /// The frame count since Start, from 0, which selects the first branch.
    /// </summary>
    private int iCount = 0;
    public Transform m_tran1;
    public MeshRenderer m_Render1;
    public Transform m_tran2;
    public MeshRenderer m_Render2;
    public Transform m_tran3;
    public MeshRenderer m_Render3;
    public Transform m_tran4;
    public MeshRenderer m_Render4;
    public Transform m_tranline_1;
    public MeshRenderer m_line_1Render;
    public Transform m_tranline_2;
    public MeshRenderer m_line_2Render;
    public Transform m_tranline_3;
    public MeshRenderer m_line_3Render;
    public Transform m_tranline_4;
    public MeshRenderer m_line_4Render;
    public AnimationCurve m_aniCurve;

    /// <summary>
    /// As a coroutine, Start runs once per component lifetime. It applies one branch a frame and ends
    /// after the last one.
    /// </summary>
    IEnumerator Start ()
    {
        // Because iCount is a field starting at 0, the loop runs 18 passes, 0 through 17.
        for (; iCount <= 17; ++iCount)
        {
        if (0 == iCount)
        {
            m_tran1.localScale = new Vector3(0.007571711f, -0.0001852699f, 0.4354291f);

            // Line one starts at positive x, 1.92, and is shown.
            m_tranline_1.localPosition = new Vector3(1.92f, 0.06f, 0.05f);
            m_tranline_1.localScale = new Vector3(0.01454281f, 2.154986f, 0.09540305f);
            m_line_1Render.enabled = true;
        }
        else if (2 == iCount)
            m_tranline_1.localScale = new Vector3(0.01454f, 2.15498f, 0.0954f);
        else if (5 == iCount)
        {
            m_Render1.enabled = false;
            // Line one widens from about 0.0145 to 0.345 on x while the first piece hides.
            m_tranline_1.localScale = new Vector3(0.3449986f, 2.154986f, 0.09540305f);
            m_line_2Render.enabled = false;
        }
        else if (7 == iCount)
        {
            m_tran1.localScale = new Vector3(0.007571711f, -0.0001852699f, 0.4354291f);
            m_tran2.localScale = new Vector3(0, 0.01208216f, 0.4354291f);
            
            // Line one jumps to x -2.01 at zero width and hides; line two starts at zero width
            // beside it and shows.
            m_tranline_1.localPosition = new Vector3(-2.01f, 0.06f, 0.05f);
            m_tranline_1.localScale = new Vector3(0f, 2.154986f, 0.09540305f);
            m_line_1Render.enabled = false;

            m_tranline_2.localPosition = new Vector3(-2.02f, 0.06f, -0.03f);
            m_tranline_2.localScale = new Vector3(0, 2.154986f, 0.09540305f);
            m_line_2Render.enabled = true;
        }
        else if (10 == iCount)
            m_tranline_2.localScale = new Vector3(0.4f, 2.154986f, 0.09540305f);
        else if (13 == iCount)
            m_tranline_2.localScale = new Vector3(0.6522745f, 2.154986f, 0.09540305f);
        else if (15 == iCount)
            m_Render3.enabled = false;
        else if (17 == iCount)
        {
            m_tran2.localScale = new Vector3(0.007571711f, 1.33484f, 0.4354291f);
            m_tran3.localScale = new Vector3(0.007571711f, 0.00587659f, 0.4354291f);
            m_Render3.enabled = true;

            // Line two and line three move to z -8 with a 0.001 width.
            m_tranline_2.localPosition = new Vector3(-2.02f, 0.06f, -8f);
            m_tranline_2.localScale = new Vector3(0.001f, 2.154986f, 0.09540305f);
            m_line_2Render.enabled = false;

            m_tranline_3.localPosition = new Vector3(-1.94f, 0.06f, -8f);
            m_tranline_3.localScale = new Vector3(0.001f, 2.154986f, 0.09540305f);
            m_Render3.enabled = true;
        }

        // Yielding null resumes on the next frame, so at most one branch runs per frame; after
        // frame 17 the coroutine ends.
        yield return null;
        }
    }
}
