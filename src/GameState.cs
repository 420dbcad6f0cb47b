// The player's state of the game, always there.
public class GameState
{
	private static GameState _Instance = null;

	public static GameState Instance
	{
		get
		{
			if (_Instance == null)
				_Instance = new GameState();
			return _Instance;
		}
	}

	// Set only by the Mac App Store build.
	public bool MacAppStore = false;

	private GameStateData Data = new GameStateData();

	// The player's saved data.
	public GameStateData GetData()
	{
		return Data;
	}
}
