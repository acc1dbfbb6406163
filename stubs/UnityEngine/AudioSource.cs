// Stands in for UnityEngine.AudioSource: which clip plays, looped or not, and for how long (nothing is heard).
// A clip that does not loop is playing until its length has passed in game time.
namespace UnityEngine
{
	public sealed class AudioSource : Behaviour
	{
		bool m_bPlaying;
		float m_fStartTime;

		public AudioClip clip { get; set; }
		public bool loop { get; set; }

		public bool isPlaying
		{
			get
			{
				if (m_bPlaying && !loop && (clip == null || Time.time - m_fStartTime >= clip.length))
					m_bPlaying = false;
				return m_bPlaying;
			}
		}

		public void Play()
		{
			m_bPlaying = true;
			m_fStartTime = Time.time;
		}

		public void Stop()
		{
			m_bPlaying = false;
		}

		public void PlayOneShot(AudioClip clip, float volumeScale = 1f)
		{
		}
	}
}
