// Stand-in for the Unity engine: text, renderer, collider and audio components; a sound played is a line in the log.
using System;

namespace UnityEngine {
	public class TextMesh : Component {
		public string text = string.Empty;
		public Color color = new Color(1f, 1f, 1f);
	}

	public class Material {
		public Color color = new Color(1f, 1f, 1f);
	}

	public class MeshRenderer : Component {
		public Material material = new Material();
	}

	public class Collider : Component {
	}

	public class AudioClip {
		public string name;
	}

	public class AudioSource : Component {
		public bool isPlaying { get; private set; }

		public void Play () {
			isPlaying = true;
			Debug.Log("Playing " + gameObject.name);
		}

		public void Pause () {
			isPlaying = false;
			Debug.Log("Paused " + gameObject.name);
		}

		public void PlayOneShot (AudioClip clip) { Debug.Log("Sound " + clip.name); }
	}

	[AttributeUsage(AttributeTargets.Class)]
	public class RequireComponent : Attribute {
		public RequireComponent (Type type) { }
	}
}

namespace UnityEngine.SceneManagement {
	public static class SceneManager {
		public static void LoadSceneAsync (string sceneName) { Debug.Log("Loading scene " + sceneName); }
	}
}
