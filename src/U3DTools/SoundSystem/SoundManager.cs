/*
 * Plays game audio by numeric id. The single instance, made on first use, creates one object kept
 * across scene loads with two audio sources: a looping one for background music and a plain one
 * for short sounds. Each play call loads its clip through AssetsManager.
 */
using UnityEngine;
using U3DTools.Assets;

namespace U3DTools.SoundSystem
{
    /// <summary>
    /// One looping source for the background music and one for short sounds, on an object kept
    /// across scenes.
    /// </summary>
    public class SoundManager
    {
        private static SoundManager m_instance = null;
        public static SoundManager instance
        {
            get
            {
                if (m_instance == null) m_instance = new SoundManager();
                return m_instance;
            }
        }

        private AudioSource m_cBGSource;
        private AudioSource m_cSoundSource;

        private SoundManager()
        {
            GameObject obj = new GameObject("SoundManager");
            GameObject.DontDestroyOnLoad(obj);
            m_cBGSource = obj.AddComponent<AudioSource>();
            // Loop is set only here, so every background clip assigned later repeats until
            // StopBGSound.
            m_cBGSource.loop = true;
            m_cSoundSource = obj.AddComponent<AudioSource>();
        }

        public void PlayBGSound(uint soundID)
        {
            // Assigning a new clip and calling Play starts it from the beginning, replacing
            // whatever background music was playing.
            m_cBGSource.clip = AssetsManager.instance.LoadAsset<AudioClip>(soundID);
            m_cBGSource.Play();
        }

        public void PlaySound(uint soundID)
        {
            // PlayOneShot lets several short sounds overlap on this one source without changing
            // its clip.
            m_cSoundSource.PlayOneShot(AssetsManager.instance.LoadAsset<AudioClip>(soundID));
        }

        public void StopBGSound()
        {
            m_cBGSource.Stop();
        }
    }
}
