using UnityEngine;
using UnityEngine.SceneManagement;

// The loading screen, shown while its object is active.
public class LoadingScreen : MonoBehaviour
{
	private static LoadingScreen _Instance = null;

	// Always there: made hidden and kept across scenes when none is.
	public static LoadingScreen Instance
	{
		get
		{
			if (_Instance == null)
			{
				GameObject go = new GameObject("LoadingScreen");
				DontDestroyOnLoad(go);
				_Instance = go.AddComponent<LoadingScreen>();
				go.SetActive(false);
			}
			return _Instance;
		}
	}

	// Read when the next scene has loaded: the loading screen shows then if it is set.
	public bool ShowLoadingScreenAfterLevel = false;

	private void Awake()
	{
		SceneManager.sceneLoaded += OnSceneLoaded;
	}

	private void OnSceneLoaded(Scene scene, LoadSceneMode mode)
	{
		gameObject.SetActive(ShowLoadingScreenAfterLevel);
	}
}
