using System.Collections;
using UnityEngine;

namespace com.rg.VeldeTor
{
	/// <summary>
	/// Plays the game's sounds from their Resources paths: one music track at a time (looping),
	/// one voice line at a time, and one-shot effects over both. The start adds it to its object.
	/// </summary>
	public class Sound : MonoBehaviour
	{
		public static Sound instance;
		private AudioSource mMusic;
		private AudioSource mVoice;
		private AudioSource mEffect;

		void Awake()
		{
			instance = this;
			mMusic = gameObject.AddComponent<AudioSource>();
			mMusic.loop = true;
			mVoice = gameObject.AddComponent<AudioSource>();
			mEffect = gameObject.AddComponent<AudioSource>();
		}

		public void PlaySound(string _path)
		{
			mMusic.clip = Resources.Load<AudioClip>(_path);
			mMusic.volume = 1;
			mMusic.Play();
		}

		/// <summary>
		/// A task: fades the music playing out over _fade seconds, then starts _path.
		/// </summary>
		public IEnumerator PlaySoundByFadeOut(float _fade, string _path)
		{
			float tVolume = mMusic.volume;
			for (float t = 0; t < _fade && mMusic.isPlaying; t += Time.deltaTime)
			{
				mMusic.volume = tVolume * (1 - t / _fade);
				yield return null;
			}
			PlaySound(_path);
		}

		/// <summary>
		/// A voice line; it cuts off the one before.
		/// </summary>
		public void PlaySoundPeiYin(string _path)
		{
			mVoice.Stop();
			mVoice.clip = Resources.Load<AudioClip>(_path);
			mVoice.Play();
		}

		public void PlaySoundOneShotSpecial(string _path)
		{
			mEffect.PlayOneShot(Resources.Load<AudioClip>(_path));
		}
	}
}
