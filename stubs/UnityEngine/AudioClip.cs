// Stands in for UnityEngine.AudioClip: a sound's name and length (no samples are kept).
namespace UnityEngine
{
	public sealed class AudioClip : Object
	{
		public float length { get; set; } = 1f;
	}
}
