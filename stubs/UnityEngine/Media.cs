// Stand-in for the Unity engine: textures, audio and the animator (placeholders, nothing is shown or heard;
// the Animator plays no clip, so a state it starts counts as running for one second of game time).
namespace UnityEngine
{
	public class Texture : Object
	{
		public int width;
		public int height;
	}

	public class Texture2D : Texture
	{
		public Texture2D(int width, int height)
		{
			this.width = width;
			this.height = height;
			name = "";
		}
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float volume = 1f;
		public bool loop;
		public bool isPlaying { get; private set; }

		public void Play()
		{
			isPlaying = true;
		}

		public void Stop()
		{
			isPlaying = false;
		}
	}

	public struct AnimatorStateInfo
	{
		public float normalizedTime;
	}

	// No clip plays: a state started by Play counts as running for one second of game time.
	public class Animator : Behaviour
	{
		private bool playing;
		private float startTime;
		public string stateName;

		public void Play(string stateName)
		{
			this.stateName = stateName;
			playing = true;
			startTime = Time.time;
		}

		public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layer)
		{
			AnimatorStateInfo info = new AnimatorStateInfo();
			info.normalizedTime = playing ? (Time.time - startTime) / 1f : 1f;
			return info;
		}
	}
}
