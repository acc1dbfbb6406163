/*
 * Builds a quad mesh of the given size and plays a flipbook from a texture atlas by rewriting the
 * quad's four UVs. The atlas is split into sequence.x columns by sequence.y rows, and frames are
 * numbered left to right starting from the top row. Update creates the mesh if it is missing,
 * including in edit mode. AnimateFrame advances one frame per 1/fps seconds while animate is on.
 */
using UnityEngine;

[ExecuteInEditMode]
[RequireComponent(typeof(MeshFilter))]
[RequireComponent(typeof(MeshRenderer))]
public class SpriteAnimate : MonoBehaviour {
	public bool animate;
	public Vector2 size;
	public Size2 textureSize;
	public Size2 sequence;
	public int fps;
	public int frameCount;
	[HideInInspector]
	[SerializeField]
	private Mesh m_arrMeshs;
	private Vector2[] uvs = new Vector2[4];
	float m_fTimer;
	int m_iFrame;
	// Use this for initialization
	void Start() {
		CreateMesh();
	}

	private void CreateMesh() {
			m_arrMeshs = new Mesh();
			transform.GetComponent<MeshFilter>().sharedMesh = m_arrMeshs;
			InitMesh();
		
	}

	private void InitMesh(int index = 0) {
		Vector3[] arrVts = new Vector3[4];
		arrVts[0] = new Vector3(-size.x * 0.5f, -size.y * 0.5f);
		arrVts[1] = new Vector3(size.x * 0.5f, -size.y * 0.5f);
		arrVts[2] = new Vector3(size.x * 0.5f, size.y * 0.5f);
		arrVts[3] = new Vector3(-size.x * 0.5f, size.y * 0.5f);

		// Two triangles split the quad along its corner-0 to corner-2 diagonal.
		int[] arrTris = new int[6] {
			0, 1, 2, 0, 2, 3
		};

		m_arrMeshs.vertices = arrVts;
		m_arrMeshs.triangles = arrTris;
		m_arrMeshs.RecalculateNormals();
		SetUV(index);
	}

	private void SetUV(int index) {
		float w = (float)textureSize.x / sequence.x;
		float h = (float)textureSize.y / sequence.y;

		int x = index % sequence.x;
		int y = index / sequence.x;
		// Example: a 512x256 texture with 4x2 cells gives 128x128 cells. Index 5 is x=1, y=1, so u
		// spans 0.25 to 0.5 and v spans 0 to 0.5, because UV v counts up from the bottom.
		uvs[0] = new Vector2(w * x / textureSize.x, (textureSize.y - h * (y + 1)) / textureSize.y);
		uvs[1] = new Vector2(w * (x + 1) / textureSize.x, (textureSize.y - h * (y + 1)) / textureSize.y);
		uvs[2] = new Vector2(w * (x + 1) / textureSize.x, (textureSize.y - h * y) / textureSize.y);
		uvs[3] = new Vector2(w * x / textureSize.x, (textureSize.y - h * y) / textureSize.y);
		m_arrMeshs.uv = uvs;
	}

	// Update is called once per frame
	void Update() {
		if (m_arrMeshs == null) {
			CreateMesh();
		}

		AnimateFrame();
	}

	void AnimateFrame() {
		if (!animate)
			return;

		m_fTimer += Time.deltaTime;

		float t = 1f / fps;
		if (m_fTimer >= t) {
			// Subtracting the period keeps leftover time, so the frame rate holds steady. At most
			// one frame advances per Update, even after a long frame.
			m_fTimer -= t;
			// Wraps to frame 0 after frameCount frames, which may be fewer than the cells in the
			// grid.
			if (++m_iFrame == frameCount) {
				m_iFrame = 0;
			}
			SetUV(m_iFrame);
		}
	}

	[System.Serializable]
	public class Size2 {
		public int x;
		public int y;
	}
}
