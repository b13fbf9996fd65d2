// Stand-in for UnityEngine.AudioSource and AudioClip (Unity engine, not available here): nothing is heard; what
// plays is kept, for as long as the clip lasts (a blank clip lasts 0 s; a looping one until stopped).
namespace UnityEngine {
	public class AudioSource : Behaviour {
		public AudioClip clip;
		public float volume = 1;
		public bool loop;
		float mStart = -1;
		public bool isPlaying { get { return mStart >= 0 && (loop || Time.time < mStart + (clip == null ? 0 : clip.length)); } }
		public void Play() { mStart = Time.time; }
		public void Stop() { mStart = -1; }
		public void PlayOneShot(AudioClip c) { }
	}

	public class AudioClip : Object {
		public float length;
	}
}
