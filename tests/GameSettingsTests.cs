/*
 * Exercises GameSettings on the stub engine, with World supplying Run, Errors and CursorTexture.
 * The singleton is made from the Resources prefab or taken from a scene object, and kept across
 * scene loads. Each test sets fields on the settings or adds scene objects, moves time with Run or
 * sends focus and pause, then reads the outcome from Engine, GameState data, the Photon stubs or
 * the scene. Because CheckIsAndroidTV keeps its answer in a private static, tests that change the
 * platform clear it by reflection first.
 */
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;
using WinLose = WinLoseController.WinLose;

public class GameSettingsTests : World
{
	/// <summary>
	/// The box exists in the scene but starts inactive, so a later ShowConfirmBox has something to
	/// switch on.
	/// </summary>
	static GameObject ClosedBox()
	{
		GameObject box = new GameObject("ConfirmBox");
		box.SetActive(false);
		return box;
	}

	/// <summary>
	/// The controller is awakened inside AddComponent, because its object is new, active and in the
	/// scene, so that happens before ConfirmBox and PauseMenu are assigned here.
	/// </summary>
	static CanvasController Canvas()
	{
		CanvasController canvas = new GameObject("Canvas").AddComponent<CanvasController>();
		canvas.ConfirmBox = ClosedBox();
		canvas.PauseMenu = new GameObject("PauseMenu");
		canvas.PauseMenu.SetActive(false);
		return canvas;
	}

	// CheckIsAndroidTV keeps its answer for the process.
	static void ForgetAndroidTV(RuntimePlatform platform, bool television)
	{
		// The field name must match GameSettings' private static field: if it didn't, GetField
		// would give null and SetValue would throw a NullReferenceException.
		typeof(GameSettings).GetField("WasCheckIsAndroidTV", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
		Engine.Platform = platform;
		Engine.AndroidTelevision = television;
	}

	[Fact]
	public void InstanceIsMadeFromThePrefabAndKeptAcrossScenes()
	{
		((GameObject)Resources.Load("GameSettings")).GetComponent<GameSettings>().ShowPhotonLogs = true;
		// The prefab was changed before Instance is first read, and Instantiate copies public
		// fields, so the copy reports full Photon logs.
		GameSettings settings = GameSettings.Instance;
		// Instantiate names a copy with "(Clone)" and Find matches whole names of in-scene active
		// objects, so this shows the instance lives on an object with the plain name.
		Assert.Same(settings, GameObject.Find("GameSettings").GetComponent<GameSettings>());
		Assert.Equal("Parrot", Assert.Single(settings.ScenePortraits).name);
		Assert.Equal("John", settings.Icons["John"].name);
		// Making the instance also applies the screen and cursor settings, which the stub engine
		// records for these checks.
		Assert.Equal(SleepTimeout.NeverSleep, Screen.sleepTimeout);
		Assert.Same(CursorTexture, Engine.CursorTexture);
		Assert.Equal((7f, 1f), (Engine.CursorHotspot.x, Engine.CursorHotspot.y));
		Assert.Equal(PhotonLogLevel.Full, PhotonNetwork.logLevel);
		// LoadScene only marks the load; the one frame of Run performs it, destroying every object
		// not kept by DontDestroyOnLoad.
		SceneManager.LoadScene("Lake");
		Run(0.02f);
		Assert.Same(settings, GameSettings.Instance);
		// The implicit bool is false for a destroyed object, so this proves the instance survived
		// the load, not just that the reference is unchanged.
		Assert.True(settings);
	}

	[Fact]
	public void InstanceIsTheSceneObjectWhereThereIsOne()
	{
		// A scene object made before Instance is read is taken as the instance; no prefab values
		// are copied onto it, and the log level comes out ErrorsOnly.
		GameSettings own = new GameObject("GameSettings").AddComponent<GameSettings>();
		Assert.Same(own, GameSettings.Instance);
		Assert.Equal(PhotonLogLevel.ErrorsOnly, PhotonNetwork.logLevel);
		SceneManager.LoadScene("Lake");
		Run(0.02f);
		// Unity-style == counts a destroyed object as null, which Assert.Same would not notice
		// since it compares references only.
		Assert.True(GameSettings.Instance == own);
	}

	[Fact]
	public void FinishedOnlineMatchCountsAWinOrALoss()
	{
		GameSettings settings = GameSettings.Instance;
		GameStateData data = GameState.Instance.GetData();
		settings.WinLoseType = WinLose.SINGLE_LOSE;
		// With no GameBaseController in the scene the update only logs an error and leaves
		// WinLoseType as it was.
		Assert.Contains("No GameBaseController", Errors(settings.UpdateMultiplayerWinLoseType));
		Assert.Equal(WinLose.SINGLE_LOSE, settings.WinLoseType);

		// WinnerIndex 0 on the master's controller is a win; the type is set at once, but the win
		// counter only moves once a SceneController is in the scene.
		new GameObject("Game").AddComponent<MultiMasterGameController>().WinnerIndex = 0;
		int wins = data.MultiWinsCount;
		settings.UpdateMultiplayerWinLoseType();
		Assert.Equal((WinLose.MULTIPLAYER_WIN, wins), (settings.WinLoseType, data.MultiWinsCount));
		new GameObject("Scene").AddComponent<SceneController>();
		settings.UpdateMultiplayerWinLoseType();
		Assert.Equal(wins + 1, data.MultiWinsCount);

		// With the same WinnerIndex the slave side loses; the SceneController added above is still
		// present, so the loss counts straight away.
		new GameObject("Game").AddComponent<MultiSlaveGameController>().WinnerIndex = 0;
		int loses = data.MultiLosesCount;
		settings.UpdateMultiplayerWinLoseType();
		Assert.Equal((WinLose.MULTIPLAYER_LOSE, loses + 1), (settings.WinLoseType, data.MultiLosesCount));
	}

	[Fact]
	public void AbandonedOrDisconnectedMatchCountsOnlyInGameAbandons()
	{
		GameSettings settings = GameSettings.Instance;
		GameStateData data = GameState.Instance.GetData();
		new GameObject("Game").AddComponent<MultiMasterGameController>();
		int wins = data.MultiWinsCount, loses = data.MultiLosesCount, abandoned = data.MultiAbandonedCount;

		// The opponent leaving mid-game gives ABANDONED as the type but is counted as a win.
		settings.WinLosePlayerLeftInGame = true;
		settings.UpdateMultiplayerWinLoseType();
		Assert.Equal((WinLose.MULTIPLAYER_ABANDONED, wins + 1), (settings.WinLoseType, data.MultiWinsCount));

		// Flags are cleared between cases so the previous flag does not decide the next one.
		settings.ResetMultiplayerData();
		settings.WinLoseILeftInGame = true;
		settings.UpdateMultiplayerWinLoseType();
		Assert.Equal((WinLose.MULTIPLAYER_ABANDONED, abandoned + 1), (settings.WinLoseType, data.MultiAbandonedCount));

		settings.ResetMultiplayerData();
		settings.WinLoseDisconnected = true;
		settings.UpdateMultiplayerWinLoseType();
		Assert.Equal(WinLose.MULTIPLAYER_DISCONNECTED, settings.WinLoseType);
		// A disconnect moves no counter: wins and abandoned stay at the values the two earlier
		// cases left.
		Assert.Equal((wins + 1, loses, abandoned + 1), (data.MultiWinsCount, data.MultiLosesCount, data.MultiAbandonedCount));
	}

	[Fact]
	public void ResetMultiplayerDataClearsTheOpponentAndTheMatchButNotTheTwoStatics()
	{
		GameSettings settings = GameSettings.Instance;
		// Every field gets a non-default value so a field missed by the reset would show in the
		// sums below.
		settings.MultiOpponentNickName = settings.GentelmanOneName = settings.GentelmanTwoName = settings.WinLoseAvailableScenes = "x";
		settings.MultiOpponentWinsCount = settings.MultiOpponentLosesCount = settings.MultiOpponentAbandonedCount = settings.MultiOpponentRankingPlace = 3;
		settings.WinLoseILeft = settings.WinLoseILeftInGame = settings.WinLoseRematchReceived = settings.WinLoseRandomRematchReceived = true;
		settings.WinLosePlayerLeft = settings.WinLosePlayerLeftInGame = settings.WinLoseDisconnected = true;
		GameSettings.OpponentIsReadyToReceiving = GameSettings.DoOnRemoteOpponentState = GameSettings.DoOnRemoteOpponentIsReadyToStart = true;
		GameSettings.IsFreshRemoteOpponentState = GameSettings.WasUpdateOpponentMultiStateAfterLoadScene = true;

		settings.ResetMultiplayerData();

		Assert.Equal("", settings.MultiOpponentNickName + settings.GentelmanOneName + settings.GentelmanTwoName + settings.WinLoseAvailableScenes);
		Assert.Equal(0, settings.MultiOpponentWinsCount + settings.MultiOpponentLosesCount + settings.MultiOpponentAbandonedCount + settings.MultiOpponentRankingPlace);
		Assert.False(settings.WinLoseILeft || settings.WinLoseILeftInGame || settings.WinLoseRematchReceived || settings.WinLoseRandomRematchReceived);
		Assert.False(settings.WinLosePlayerLeft || settings.WinLosePlayerLeftInGame || settings.WinLoseDisconnected);
		Assert.False(GameSettings.OpponentIsReadyToReceiving || GameSettings.DoOnRemoteOpponentState || GameSettings.DoOnRemoteOpponentIsReadyToStart);
		// These two statics are left as they were by ResetMultiplayerData, unlike the three
		// checked just above.
		Assert.True(GameSettings.IsFreshRemoteOpponentState && GameSettings.WasUpdateOpponentMultiStateAfterLoadScene);
	}

	[Fact]
	public void TryCloseConfirmBoxDismissesOnDesktopAndAcceptsOnTelevisionAndMobile()
	{
		// A desktop that is not a television dismisses boxes; with none open the call reports
		// false.
		ForgetAndroidTV(RuntimePlatform.LinuxPlayer, false);
		Assert.False(GameSettings.TryCloseConfirmBox());
		NewStartController start = new GameObject("Start").AddComponent<NewStartController>();
		start.ConfirmBox = ClosedBox();
		CanvasController canvas = Canvas();
		int accepted = 0;
		start.ShowConfirmBox(() => accepted++);
		canvas.ShowConfirmBox(() => accepted++);

		// The canvas box closes first while the start box stays open, and accepted stays 0: on
		// desktop closing never runs the callback.
		Assert.True(GameSettings.TryCloseConfirmBox());
		Assert.Equal((false, true, 0), (canvas.ConfirmBox.activeSelf, start.ConfirmBox.activeSelf, accepted));
		Assert.True(GameSettings.TryCloseConfirmBox());
		Assert.Equal((false, 0), (start.ConfirmBox.activeSelf, accepted));

		// On an Android television closing accepts, so the callback runs once.
		ForgetAndroidTV(RuntimePlatform.Android, true);
		canvas.ShowConfirmBox(() => accepted++);
		Assert.True(GameSettings.TryCloseConfirmBox());
		Assert.Equal((false, 1), (canvas.ConfirmBox.activeSelf, accepted));

		// The iPhone counts as a mobile platform and accepts too; once no box is open the call
		// gives false again.
		ForgetAndroidTV(RuntimePlatform.IPhonePlayer, false);
		start.ShowConfirmBox(() => accepted++);
		Assert.True(GameSettings.TryCloseConfirmBox());
		Assert.Equal(2, accepted);
		Assert.False(GameSettings.TryCloseConfirmBox());
	}

	[Fact]
	public void CheckIsAndroidTVAsksTheDeviceOnlyOnAndroid()
	{
		// The stored television answer is ignored off Android; on Android it is passed through.
		ForgetAndroidTV(RuntimePlatform.LinuxPlayer, true);
		Assert.False(GameSettings.CheckIsAndroidTV());
		ForgetAndroidTV(RuntimePlatform.Android, false);
		Assert.False(GameSettings.CheckIsAndroidTV());
		ForgetAndroidTV(RuntimePlatform.Android, true);
		Assert.True(GameSettings.CheckIsAndroidTV());
	}

	[Fact]
	public void FocusAndPauseCoverTheGameAndPauseItOutsideOnlineAndTwitchGames()
	{
		GameSettings settings = GameSettings.Instance;
		CanvasController canvas = Canvas();
		GameBaseController game = new GameObject("Game").AddComponent<GameBaseController>();

		// Losing focus pauses the game, shows the pause menu, stops time, shows the screen locker,
		// locks the cursor and clears its texture.
		Engine.SendFocus(false);
		Assert.Equal((true, true, 0f), (game.Paused, canvas.PauseMenu.activeSelf, Time.timeScale));
		Assert.Equal((true, CursorLockMode.Locked, null), (ScreenLocker.Instance.gameObject.activeSelf, Cursor.lockState, Engine.CursorTexture));
		// Regaining focus undoes the locker, cursor lock and texture; the test clears Paused
		// itself before the next case.
		Engine.SendFocus(true);
		Assert.Equal((false, CursorLockMode.None, CursorTexture), (ScreenLocker.Instance.gameObject.activeSelf, Cursor.lockState, Engine.CursorTexture));

		game.Paused = false;
		settings.GameType = GameSettings.EGameType.MULTIPLAYER;
		PhotonNetwork.ConnectUsingSettings("v1.05");
		// Connecting takes frames, so Run lets the connection finish before the pause arrives.
		Run(0.04f);
		// In a multiplayer game a pause drops the Photon connection instead of pausing the game,
		// while the locker still shows.
		Engine.SendPause(true);
		Assert.Equal((false, false, true), (PhotonNetwork.connected, game.Paused, ScreenLocker.Instance.gameObject.activeSelf));

		settings.GameType = GameSettings.EGameType.SINGLEPLAYER;
		// A Twitch single-player game is not paused either; without Twitch the same pause does
		// pause it.
		settings.TwitchEnabled = true;
		Engine.SendPause(true);
		Assert.False(game.Paused);
		settings.TwitchEnabled = false;
		Engine.SendPause(true);
		Assert.True(game.Paused);
	}

	[Fact]
	public void NetControllerIsMadeOnceThroughPhotonUntilDestroyed()
	{
		GameSettings settings = GameSettings.Instance;
		PhotonNetwork.ConnectUsingSettings("v1.05");
		// Each step runs a frame so the connection, then the room, is ready before the controller
		// is asked for.
		Run(0.02f);
		PhotonNetwork.CreateRoom(null, new RoomOptions(), null);
		Run(0.02f);
		GameObject net = settings.GetNetController();
		// The controller comes from Instantiate through Photon, hence its "(Clone)" name; a second
		// call returns the same object.
		Assert.Same(net, GameObject.Find("NetController(Clone)"));
		Assert.Same(net, settings.GetNetController());
		settings.DestroyNetController();
		// The reference is kept but the object is destroyed, and Unity-style == counts it as null.
		Assert.True(net == null);
		GameObject next = settings.GetNetController();
		Assert.True(next && next != net);
	}

	[Fact]
	public void LoadSceneShowsTheLoadingScreenAfterItOnlyWhenAsked()
	{
		// The scene changes a frame later; passing true then shows the loading screen, and false
		// leaves it hidden.
		GameSettings.Instance.LoadScene("Parrot", true);
		Run(0.02f);
		Assert.Equal(("Parrot", true), (SceneManager.GetActiveScene().name, LoadingScreen.Instance.gameObject.activeSelf));
		GameSettings.Instance.LoadScene("Lake", false);
		Run(0.02f);
		Assert.Equal(("Lake", false), (SceneManager.GetActiveScene().name, LoadingScreen.Instance.gameObject.activeSelf));
	}

	[Fact]
	public void GameKindsAnswerFromTheSettings()
	{
		GameSettings settings = GameSettings.Instance;
		// TUTORIAL_ADVANCED counts as a tutorial and not a tournament, and TwitchEnabled alone
		// makes IsTwitch true.
		settings.SinglePlayerGameType = GameSettings.ESinglePlayerGameType.TUTORIAL_ADVANCED;
		settings.TwitchEnabled = true;
		Assert.Equal((true, false, false), (settings.IsTutorial(), settings.IsTournament(), settings.IsTwitch()));
		// STORY counts as a tournament in single player, and RemoteTwitch alone also makes
		// IsTwitch true.
		settings.SinglePlayerGameType = GameSettings.ESinglePlayerGameType.STORY;
		settings.TwitchEnabled = false;
		settings.RemoteTwitch = true;
		Assert.Equal((false, true, true), (settings.IsTutorial(), settings.IsTournament(), settings.IsTwitch()));
		// The same STORY setting is no tournament once the game type is multiplayer.
		settings.GameType = GameSettings.EGameType.MULTIPLAYER;
		Assert.False(settings.IsTournament());
		// IsMacAppStore reads GameState's flag, which is put back to false at the end.
		GameState.Instance.MacAppStore = true;
		Assert.True(settings.IsMacAppStore());
		GameState.Instance.MacAppStore = false;
	}
}
