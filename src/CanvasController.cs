using UnityEngine;

// The in-game canvas.
public class CanvasController : ConfirmBoxController
{
	public static CanvasController Instance = null;

	private void Awake()
	{
		Instance = this;
	}

	// Pauses the running game.
	public void OnPause()
	{
		GameBaseController.Instance.Paused = true;
		Time.timeScale = 0f;
	}
}
