using UnityEngine;

// The in-game canvas.
public class CanvasController : ConfirmBoxController
{
	public static CanvasController Instance = null;

	public GameObject PauseMenu;

	private void Awake()
	{
		Instance = this;
	}

	// Pauses the running game and shows the pause menu.
	public void OnPause()
	{
		GameBaseController.Instance.Paused = true;
		Time.timeScale = 0f;
		PauseMenu.SetActive(true);
	}
}
