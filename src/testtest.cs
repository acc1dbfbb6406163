/*
 * Tweens this renderer's _MainTex offset from zero to desValue over DurationTime, then snaps it
 * back to zero. The tween restarts on each enable.
 */
using UnityEngine;

public class testtest : MonoBehaviour {

    private Renderer m_Renderer;
    private Material m_mat;
    public Vector2 desValue = Vector2.zero;
    public float DurationTime = 1f;
    private Vector2 m_vOffset = Vector2.zero;
    private float m_fCurrentTime;

	// Use this for initialization
	void Start () {
        m_Renderer = this.gameObject.GetComponent<Renderer>();
        if (m_Renderer == null)
        {
            Debug.LogError("testtest m_Renderer null");
        }

        // Accessing .material gives this renderer its own material instance, so other renderers
        // are not affected.
        m_mat = m_Renderer.material;
        if (m_mat == null)
        {
            Debug.LogError("testtest m_mat null");
        }

	}
	
	// Update is called once per frame
	void Update () {
        if (m_Renderer == null || m_mat == null)
        {
            return;
        }
        if (m_fCurrentTime > DurationTime)
        {
            return;
        }
        m_fCurrentTime += Time.deltaTime;

        // For example, with desValue (1, 0), DurationTime 1 and 0.5 s elapsed, the offset is (0.5,
        // 0).
        Vector2 offset = Vector2.Lerp(Vector2.zero, desValue, m_fCurrentTime / DurationTime);
        m_mat.SetTextureOffset("_MainTex", offset);

        // On the final frame this overrides the lerp result, so the tween ends at zero rather than
        // at desValue.
        if (m_fCurrentTime >= DurationTime)
        {
            m_mat.SetTextureOffset("_MainTex", Vector2.zero);
        }
	}

    void OnEnable()
    {
        // On the first enable OnEnable runs before Start, so m_mat is still null there.
        if (m_mat)
        {
            m_mat.SetTextureOffset("_MainTex", Vector2.zero);
        }
        m_fCurrentTime = 0;
    }

    void OnDisable()
    {
        m_fCurrentTime = 0;
    }
}
