// Stands in for UnityEngine.AudioClip: a sound's name and length (no samples are kept).
namespace UnityEngine
{
	public sealed class AudioClip : Object
	{
		public float length { get; private set; } = 1f;

		public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
		{
			AudioClip clip = new AudioClip();
			clip.name = name;
			clip.length = (float)lengthSamples / frequency;
			return clip;
		}
	}
}
