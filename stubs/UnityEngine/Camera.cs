// Stands in for Unity's engine type UnityEngine.Camera: a perspective camera that turns screen points into rays.
namespace UnityEngine
{
	public sealed class Camera : Behaviour
	{
		public float fieldOfView { get; set; } = 60f;
		public float nearClipPlane { get; set; } = 0.3f;
		public RenderTexture targetTexture { get; set; }
		public float aspect => Screen.width / (float)Screen.height;

		// The first enabled camera tagged MainCamera, else null.
		public static Camera main
		{
			get
			{
				foreach (GameObject go in EngineHost.s_lstGameObjects)
					if (go.activeInHierarchy)
						foreach (Camera camera in go.GetComponents<Camera>())
							if (camera.enabled && go.CompareTag("MainCamera"))
								return camera;
				return null;
			}
		}

		// From the near plane through the screen point (pixels, origin bottom left).
		public Ray ScreenPointToRay(Vector3 pos)
		{
			float tanHalf = Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);
			var local = new Vector3((pos.x / Screen.width * 2f - 1f) * tanHalf * aspect, (pos.y / Screen.height * 2f - 1f) * tanHalf, 1f);
			Vector3 direction = transform.rotation * local;
			return new Ray(transform.position + direction * nearClipPlane, direction);
		}
	}
}
