using System;
using UnityEngine;

namespace com.selmeren.client
{
	/// <summary>
	/// Plays the client's sounds: a sound of a group is the clip Resources holds at group/name.
	/// </summary>
	public class AudioSystem
	{
		private readonly AudioSource source = new GameObject("AudioSystem").AddComponent<AudioSource>();

		public void playGroupSound(string group, string name, float volume, float pitch, int priority, Action onEnd)
		{
			AudioClip clip = Resources.Load<AudioClip>(group + "/" + name);
			if (clip != null)
			{
				source.PlayOneShot(clip, volume);
			}
		}
	}
}
