// Stands in for UnityEngine.Texture2D: a texture of a given size (no pixels are kept).
namespace UnityEngine
{
	public class Texture2D : Texture
	{
		public Texture2D(int width, int height)
		{
			this.width = width;
			this.height = height;
		}
	}
}
