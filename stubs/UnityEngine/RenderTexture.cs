// Stands in for UnityEngine.RenderTexture: a texture a camera renders into (nothing is rendered).
namespace UnityEngine
{
	public class RenderTexture : Texture
	{
		public int depth { get; set; }

		public RenderTexture(int width, int height, int depth)
		{
			this.width = width;
			this.height = height;
			this.depth = depth;
		}
	}
}
