// Stand-in for Mobile Movie Texture, not the kit: plays nothing and reports the movie finished on the next frame.
using System;
using UnityEngine;

namespace MMT
{
	public class MobileMovieTexture : MonoBehaviour
	{
		public event Action<MobileMovieTexture> onFinished;
		bool playing;

		public void Play() { playing = true; }

		void Update()
		{
			if (!playing) return;
			playing = false;
			if (onFinished != null) onFinished(this);
		}
	}

	public class MobileMovieManager : MonoBehaviour
	{
		public static MobileMovieManager Instance;
		void Awake() { Instance = this; }
	}
}
