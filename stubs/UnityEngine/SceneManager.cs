// Stand-in for the Unity engine's scene management (UnityEngine.SceneManagement). Scenes themselves are
// not written: loading one destroys the objects not kept by DontDestroyOnLoad and makes its name active.
using System;

namespace UnityEngine.SceneManagement
{
	public struct Scene
	{
		public string name { get; internal set; }
	}

	public enum LoadSceneMode
	{
		Single
	}

	public static class SceneManager
	{
		static string Active = string.Empty;
		static string Pending = null;

		public static event Action<Scene, LoadSceneMode> sceneLoaded;

		public static Scene GetActiveScene()
		{
			return new Scene { name = Active };
		}

		// As in Unity, the scene loads on the next frame.
		public static void LoadScene(string sceneName)
		{
			Pending = sceneName;
		}

		internal static bool Loading
		{
			get { return Pending != null; }
		}

		internal static void LoadPending()
		{
			if (Pending == null)
				return;
			foreach (GameObject go in Engine.Objects.ToArray())
				if (!go.Kept)
					Object.Destroy(go);
			Active = Pending;
			Pending = null;
			if (sceneLoaded != null)
				sceneLoaded(GetActiveScene(), LoadSceneMode.Single);
		}

		internal static void Reset()
		{
			Active = string.Empty;
			Pending = null;
			sceneLoaded = null;
		}
	}
}
