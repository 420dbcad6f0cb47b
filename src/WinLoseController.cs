using UnityEngine;

public class WinLoseController : MonoBehaviour
{
	// How a match ended for the local player.
	public enum WinLose
	{
		SINGLE_LOSE,
		MULTIPLAYER_WIN,
		MULTIPLAYER_LOSE,
		MULTIPLAYER_ABANDONED,
		MULTIPLAYER_DISCONNECTED
	}
}
