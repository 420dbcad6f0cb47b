using UnityEngine;

// The game scene's controller.
public class SceneController : MonoBehaviour
{
	public static SceneController Instance = null;

	private void Awake()
	{
		Instance = this;
	}
}
