using UnityEngine;

// The cover over the game while it has lost focus, shown while its object is active.
public class ScreenLocker : MonoBehaviour
{
	private static ScreenLocker _Instance = null;

	// Always there: made and kept across scenes when none is.
	public static ScreenLocker Instance
	{
		get
		{
			if (_Instance == null)
			{
				GameObject go = new GameObject("ScreenLocker");
				DontDestroyOnLoad(go);
				_Instance = go.AddComponent<ScreenLocker>();
			}
			return _Instance;
		}
	}

	public void Show()
	{
		gameObject.SetActive(true);
	}

	public void Hide()
	{
		gameObject.SetActive(false);
	}
}
