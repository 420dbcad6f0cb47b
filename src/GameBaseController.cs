using UnityEngine;

// The running game's controller. The end-of-match flags it reads are GameSettings', which
// ResetMultiplayerData clears before each online match.
public class GameBaseController : MonoBehaviour
{
	// Null outside a game.
	public static GameBaseController Instance = null;

	public bool Paused = false;
	// The index of the player who won the duel, -1 until one has.
	public int WinnerIndex = -1;

	private void Awake()
	{
		Instance = this;
	}

	// The local player left the match, before or during play.
	public bool IsAbandoned()
	{
		return GameSettings.Instance.WinLoseILeft || GameSettings.Instance.WinLoseILeftInGame;
	}

	public bool IsAbandonedInGame()
	{
		return GameSettings.Instance.WinLoseILeftInGame;
	}

	public bool IsOpponentAbandoned()
	{
		return GameSettings.Instance.WinLosePlayerLeft || GameSettings.Instance.WinLosePlayerLeftInGame;
	}

	public bool IsOpponentAbandonedInGame()
	{
		return GameSettings.Instance.WinLosePlayerLeftInGame;
	}

	public bool IsDisconnected()
	{
		return GameSettings.Instance.WinLoseDisconnected;
	}

	public int GetWinnerIndex()
	{
		return WinnerIndex;
	}
}
