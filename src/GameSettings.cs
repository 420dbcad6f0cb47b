/*
 * Keeps one shared settings object that persists across scene loads. It holds the chosen game
 * mode, fixed tuning numbers, and the state of a multiplayer session. The Instance getter finds or
 * creates the "GameSettings" object, marks it to survive scene loads, and loads its portrait and
 * icon sprites once. At the end of an online match, UpdateMultiplayerWinLoseType turns
 * GameBaseController's state into a WinLose value and adds to the GameState counters.
 * ResetMultiplayerData clears the per-opponent fields. The focus and pause callbacks pause local
 * games, swap the cursor and drop the Photon connection.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections.Generic;

public class GameSettings : MonoBehaviour {
    /// <summary>
    /// GameType picks the top-level mode. SinglePlayerGameType only matters when GameType is
    /// SINGLEPLAYER, which is how IsTutorial and IsTournament combine the two.
    /// </summary>
    public enum EGameType
    {
        SINGLEPLAYER,
        LOCAL_MULTIPLAYER,
        MULTIPLAYER
    }

    public enum ESinglePlayerGameType
    {
        TUTORIAL_BASIC,
        TUTORIAL_ADVANCED,
        INSTANT,
        STORY
    }
    public enum EOnlineMultiPlayerGameType
    {
        PUBLIC,
        PRIVATE
    }

    public EGameType GameType = EGameType.SINGLEPLAYER;
    public ESinglePlayerGameType SinglePlayerGameType = ESinglePlayerGameType.TUTORIAL_BASIC;
    public bool NewGrammar = true;
    public string DefaultAIStrategy = "predicate_cont";
    public EOnlineMultiPlayerGameType OnlineMultiPlayerGameType = EOnlineMultiPlayerGameType.PUBLIC;

    [HideInInspector]
    public int NetGentelmanIndex = 0;

    /// <summary>
    /// Opponent statistics are set outside this class. ResetMultiplayerData sets them back to zero.
    /// </summary>
    public int MultiOpponentWinsCount = 0;
    public int MultiOpponentLosesCount = 0;
    public int MultiOpponentAbandonedCount = 0;
    public int MultiOpponentRankingPlace = 0;
    
    /// <summary>
    /// These statics are shared by all instances. ResetMultiplayerData clears the first three, but
    /// IsFreshRemoteOpponentState and WasUpdateOpponentMultiStateAfterLoadScene keep their values
    /// across resets.
    /// </summary>
    public static bool OpponentIsReadyToReceiving = false;
    public static bool DoOnRemoteOpponentState = false;
    public static bool DoOnRemoteOpponentIsReadyToStart = false;
    public static bool IsFreshRemoteOpponentState = false; //has already received some different opponents state
    public static bool WasUpdateOpponentMultiStateAfterLoadScene = false;

    public int TimerThreshold = 10; //seconds
    public bool EnableVO = true;
    public AnimationCurve ShakeCurve;
    public bool AndCarryOn = false;
    public Texture2D CursorTexture;

	public string GentelmanOneId = "John";
    public string NetMyGentelmanId = "John";
    public string GentelmanOneName = string.Empty;
    public string GentelmanTwoId = "Margaret";
    public string GentelmanTwoName = string.Empty;
    public string NetOpponentGentelmanId = string.Empty;

    public bool TwitchEnabled = false;
    public bool RemoteTwitch = false;

    public string SceneId = "Parrot";
    public string NetMySceneId = "Parrot";
    public string NetOpponentSceneId = string.Empty;
    [HideInInspector]
    public int SingleStoryModeRole = 0;
    public Sprite[] ScenePortraits;

    bool MyLastWasSelectionScene = false;

    [Header("Debug Logs:")]
	public bool ShowFadeLogs = false;
	public bool ShowPhotonLogs = false;
    public bool ShowMultiplayerLogs = false;
	public bool ShowLoadResourceLogs = false;

    public string NetOpponentPlatform = string.Empty;
	public string NetOpponentMatchVer = string.Empty;
	public string MatchVer = "1.00";
    public string MultiOpponentNickName = string.Empty;
    public GameObject 	NetController;
	[HideInInspector]
	public bool HandshakeReceived = false;
    [HideInInspector]
    public bool WinLoseRematchReceived = false;
    [HideInInspector]
    public bool WinLoseRandomRematchReceived = false;
    [HideInInspector]
    public bool WinLoseILeft = false;
    [HideInInspector]
    public bool WinLoseILeftInGame = false;
    [HideInInspector]
    public bool WinLosePlayerLeft = false;
    [HideInInspector]
    public bool WinLosePlayerLeftInGame = false;
    [HideInInspector]
    public bool WinLoseDisconnected = false;

    /// <summary>
    /// Tuning values that other code reads; this class does not use them itself.
    /// </summary>
    public int GentelmenOneHP = 15;
    public int GentelmenTwoHP = 15;
    public int MediumHitThreshold = 10;
    public int CriticalHitThreshold = 12;
    public int NearDeathThreshold = 10;
    public float VulnerabilityMultiplayer = 2.0f;
    public float SceneRestrictedAtomMultiplayer = 1.5f;
    public float GentelmanRestrictedAtomMultiplayer = 1.5f;
    public int MinCloseGroupAtoms = 2;
    public float NotifierTimeout = 1.0f;
    public float IntroOutroLag = 0.35f;
    public int FailPoints = 3;
    /// <summary>
    /// At these defaults the three And probabilities add up to 1.0 (0.1 + 0.65 + 0.25).
    /// AndOnHandPropability is separate from that sum.
    /// </summary>
    public float AndNoPropability = 0.1f;
    public float AndOnePropability = 0.65f;
    public float AndTwoPropability = 0.25f;
    public float AndOnHandPropability = 0.25f;
    public float TwitchBaseScore = 10.0f;

    /// <summary>
    /// Backing field, filled the first time the Instance getter runs.
    /// </summary>
    private static GameSettings _Instance = null;

    public static GameSettings Instance
    {
        get
        {
            // An object already in the scene named "GameSettings" is reused. Only when none is
            // found is the prefab copied from Resources.
            if (_Instance == null)
            {
                GameObject go = GameObject.Find("GameSettings");
                if (!go)
                {
                    go = Instantiate(Resources.Load("GameSettings"), Vector3.zero, Quaternion.identity) as GameObject;
                    go.name = "GameSettings";
                    DontDestroyOnLoad(go);
                }

                // Portraits and icons are loaded only here, when _Instance is first assigned, so a
                // later access does not add icons to the dictionary again.
                if (go)
                {
                    _Instance = go.GetComponent<GameSettings>();
                    _Instance.ScenePortraits = Resources.LoadAll<Sprite>("GFX/Scenes/Scenes");
					_Instance.LoadIcons();
                }

                // Calling DontDestroyOnLoad on the component keeps its whole GameObject. This also
                // covers an object found in the scene, which the branch above did not mark.
                DontDestroyOnLoad(_Instance);
            }
            return _Instance;
        }
    }

    /// <summary>
    /// Filled by LoadIcons and keyed by each sprite's name.
    /// </summary>
    public Dictionary<string, Sprite> Icons = new Dictionary<string, Sprite>();

    [Header("Only For Debuging:")]
    public float	InEditorMenuSpeed = 3.0f;
    public float	InEditorGameSpeed = 3.0f;

    public float	TimeoutDisableUITime = 1.0f;
    public float	PauseBetweenTurns = 1.0f;
    public bool StartWithFadeIn = true;
    public WinLoseController.WinLose WinLoseType = WinLoseController.WinLose.SINGLE_LOSE;
    [HideInInspector]
    public string WinLoseAvailableScenes = string.Empty;

    /// <summary>
    /// IsApplicationFocus starts as true, so the first Awake always sets the custom cursor.
    /// </summary>
    private void Awake()
	{ 
        //auto timeout off
        Screen.sleepTimeout = SleepTimeout.NeverSleep;

        if (IsAppFocus)
        {
            SetCustomCursor();
        }
		
		LastWasSelectionScene = false;
		
		// Full Photon logging turns on only if ShowPhotonLogs is already set when Awake runs, for
		// example from the Inspector.
		if (ShowPhotonLogs) 
			PhotonNetwork.logLevel = PhotonLogLevel.Full;
    }

	private void LateUpdate()
	{
	}
	
    public bool LastWasSelectionScene
    {
        set
        {
            MyLastWasSelectionScene = value;
        }
        get
        {
            return MyLastWasSelectionScene;
        }
    }
	
	/// <summary>
	/// The checks run in order: abandonment first, then disconnection, then the winner. When the
	/// opponent leaves mid-game, the result is MULTIPLAYER_ABANDONED and MultiWinsCount goes up by
	/// one even without a SceneController. A normal win or loss is counted only when
	/// SceneController.Instance exists.
	/// </summary>
	public void UpdateMultiplayerWinLoseType()
	{
		if (GameBaseController.Instance == null)
		{
			Debug.LogError("No GameBaseController.Instance!");
			return;
		}
		
		if(GameBaseController.Instance.IsAbandoned() || GameBaseController.Instance.IsOpponentAbandoned())
		{
			Instance.WinLoseType = WinLoseController.WinLose.MULTIPLAYER_ABANDONED;
			
			// If both this player and the opponent left in game, this branch wins the else-if, so
			// only MultiAbandonedCount goes up.
			if (GameBaseController.Instance.IsAbandonedInGame())
            {
                GameState.Instance.GetData().MultiAbandonedCount++;
            }
			else if (GameBaseController.Instance.IsOpponentAbandonedInGame())
            {
                GameState.Instance.GetData().MultiWinsCount += 1;
            }
		}
		else if (GameBaseController.Instance.IsDisconnected())
		{
			Instance.WinLoseType = WinLoseController.WinLose.MULTIPLAYER_DISCONNECTED;
		}
		else
		{
			// -1 means no multiplayer controller matched. The exact-type comparison means a
			// subclass of either controller leaves it at -1 and the method logs and returns.
			int localPlayerIndex = -1;
			if(GameBaseController.Instance.GetType() == typeof(MultiMasterGameController))
				localPlayerIndex = (GameBaseController.Instance as MultiMasterGameController).LocalPlayerIndex;
			else if(GameBaseController.Instance.GetType() == typeof(MultiSlaveGameController))
				localPlayerIndex = (GameBaseController.Instance as MultiSlaveGameController).LocalPlayerIndex;
			
			if (localPlayerIndex == -1)
			{
				Debug.LogError("localPlayerIndex == -1 because GameBaseController.Instance.GetType() = " + GameBaseController.Instance.GetType());
				return;
			}
			
			// For example, LocalPlayerIndex 1 with GetWinnerIndex() returning 1 gives
			// MULTIPLAYER_WIN. Any other winner index gives MULTIPLAYER_LOSE.
			bool currentPlayerIsWinner = GameBaseController.Instance.GetWinnerIndex() == localPlayerIndex;
	
			Instance.WinLoseType = currentPlayerIsWinner ? WinLoseController.WinLose.MULTIPLAYER_WIN : WinLoseController.WinLose.MULTIPLAYER_LOSE;
			
			if (SceneController.Instance)
			{
				if (Instance.WinLoseType == WinLoseController.WinLose.MULTIPLAYER_WIN)
				{
					GameState.Instance.GetData().MultiWinsCount +=1;
				}
				else if (Instance.WinLoseType == WinLoseController.WinLose.MULTIPLAYER_LOSE)
				{
					GameState.Instance.GetData().MultiLosesCount +=1;
				}
			}
		}
	}
	
	/// <summary>
	/// Clears opponent and match-result data before a new match. HandshakeReceived, the Net* ids
	/// and scenes, and the other static flags are left unchanged.
	/// </summary>
	public void ResetMultiplayerData()
	{
		MultiOpponentNickName = string.Empty;
		
		MultiOpponentWinsCount = 0;
		MultiOpponentLosesCount = 0;
		MultiOpponentAbandonedCount = 0;
		MultiOpponentRankingPlace = 0;
		
		OpponentIsReadyToReceiving = false;
		
		DoOnRemoteOpponentState = false;
		DoOnRemoteOpponentIsReadyToStart = false;
		
		GentelmanOneName = string.Empty;
		GentelmanTwoName = string.Empty;
		
		WinLoseILeft = false;
		WinLoseILeftInGame = false;
		WinLoseRematchReceived = false;
		WinLoseRandomRematchReceived = false;
		WinLosePlayerLeft = false;
		WinLosePlayerLeftInGame = false;
		WinLoseDisconnected = false;

        WinLoseAvailableScenes = string.Empty;

    }
	
    /// <summary>
    /// CanvasController's box is checked first, and at most one box is closed per call. On Android
    /// TV and mobile the box is confirmed; elsewhere it is dismissed. Returns false when no box is
    /// open.
    /// </summary>
    public static bool TryCloseConfirmBox()
    {
        if (CanvasController.Instance && CanvasController.Instance.ConfirmBox && CanvasController.Instance.ConfirmBox.gameObject.GetActive())
        {
            if (CheckIsAndroidTV() || Application.isMobilePlatform)
            {
                CanvasController.Instance.OnConfirm();
            }
            else
            {
                CanvasController.Instance.OnNonConfirm();
            }
            return true;
        }

        if (NewStartController.Instance && NewStartController.Instance.ConfirmBox && NewStartController.Instance.ConfirmBox.gameObject.GetActive())
        {
            if (CheckIsAndroidTV() || Application.isMobilePlatform)
            {
                NewStartController.Instance.OnConfirm();
            }
            else
            {
                NewStartController.Instance.OnNonConfirm();
            }
            return true;
        }

        return false;
	}
	
	#region Application Focus and Pause
	
	/// <summary>
	/// Starts as true so the app counts as focused before any focus callback arrives.
	/// </summary>
	private bool IsApplicationFocus = true;
	public bool IsAppFocus
	{
		get 
        {
			return IsApplicationFocus;	
		}
	}
	
	/// <summary>
	/// -1 until the first pause callback, then Time.time at the last pause or resume.
	/// </summary>
	private float LastOnApplicationPauseTime = -1.0f;
	private bool ApplicationPausedStatus = true;

	/// <summary>
	/// Losing focus opens the pause menu only in a non-multiplayer, non-Twitch game that is not
	/// already paused. Online and Twitch games keep running.
	/// </summary>
	private void OnApplicationFocus(bool focusStatus)
	{
		if(!focusStatus && CanvasController.Instance && GameBaseController.Instance && !GameBaseController.Instance.Paused && Instance.GameType != EGameType.MULTIPLAYER && !Instance.TwitchEnabled)
        { 
			CanvasController.Instance.OnPause();
		}
		
		IsApplicationFocus = focusStatus;

        // Cursor handling happens only when a mouse is present. Losing focus shows the locker,
        // locks the cursor and restores the system cursor. Regaining focus reverses all three
        // steps.
        if (Input.mousePresent)
        {
            if (focusStatus)
            {
                ScreenLocker.Instance.Hide();
                Cursor.lockState = CursorLockMode.None;
                SetCustomCursor();
            }
            else
            {
                ScreenLocker.Instance.Show();
                Cursor.lockState = CursorLockMode.Locked;
                Cursor.SetCursor(null, Vector2.zero, CursorMode.Auto);
            }
        }
	}
	
	private void SetCustomCursor()
	{
        // The hotspot is 7 pixels right and 1 pixel down from the texture's top-left corner; that
        // is where the click registers.
        Cursor.SetCursor(CursorTexture, new Vector2(7.0f, 1.0f), CursorMode.Auto);
	}

	private void OnApplicationPause(bool pauseStatus)
	{
		ApplicationPausedStatus = pauseStatus;
		// A pause counts as losing focus and a resume as gaining it, so the cursor and locker
		// logic above runs for pause events too.
		OnApplicationFocus(!pauseStatus);
		
		Debug.Log ("OnApplicationPause: " + pauseStatus);
		LastOnApplicationPauseTime = Time.time;

		// Pausing drops the Photon connection in every game mode, not just online matches.
		if (pauseStatus && PhotonNetwork.connected)
		{
			PhotonNetwork.Disconnect();
		}
		
		if (pauseStatus && CanvasController.Instance && GameBaseController.Instance && 
			!GameBaseController.Instance.Paused && Instance.GameType != EGameType.MULTIPLAYER && !Instance.TwitchEnabled)
        {
            CanvasController.Instance.OnPause();
		}
	}

	#endregion
	
	#region NetworkController instantiate and destroy
	
	/// <summary>
	/// Created lazily through Photon in group 0 and cached, so repeated calls return the same
	/// object until DestroyNetController runs.
	/// </summary>
	public GameObject GetNetController()
	{
		if (NetController == null)
			NetController = PhotonNetwork.Instantiate("NetController", Vector3.zero, Quaternion.identity, 0);

        return NetController;
	}
	
	public void DestroyNetController()
	{
		if (NetController != null)
		{	
			PhotonNetwork.Destroy(NetController);
			// Set to null so the next GetNetController call creates a new object.
			NetController = null;
		}
	}
	
	public void LoadScene(string name, bool showLoadingScreenAfterLevel)
    {
        // The flag is set before the load starts so LoadingScreen already has it when the new
        // scene loads.
        LoadingScreen.Instance.ShowLoadingScreenAfterLevel = showLoadingScreenAfterLevel;
		SceneManager.LoadScene(name);
    }
	
	/// <summary>
	/// WasCheckIsAndroidTV records that the lookup has run, and IsAndroidTV holds its result.
	/// </summary>
	private static bool WasCheckIsAndroidTV = false;
	private static bool IsAndroidTV = false;
	
	public static bool CheckIsAndroidTV()
	{
		// The result is cached in statics after the first call, so the JNI lookups run once per
		// process. Android's classes exist only on Android: elsewhere the answer is false.
		if (Application.platform != RuntimePlatform.Android)
			return false;
		
		if (!WasCheckIsAndroidTV)
		{
			IsAndroidTV = false;
			
			AndroidJavaClass unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			AndroidJavaObject activity = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
			
			AndroidJavaClass javaClass = new AndroidJavaClass("android.content.Context");
			AndroidJavaObject uiModeService = javaClass.GetStatic<AndroidJavaObject>("UI_MODE_SERVICE"); // 1.
			AndroidJavaObject systemService = activity.Call<AndroidJavaObject>("getSystemService", uiModeService); // 2.
			int currentModeType = systemService.Call<int>("getCurrentModeType"); // 3.
			
			// UI_MODE_TYPE_TELEVISION
			AndroidJavaClass uiModeTypeClass = new AndroidJavaClass("android.content.res.Configuration");
			int uiModeTypeTelevision = uiModeTypeClass.GetStatic<int>("UI_MODE_TYPE_TELEVISION"); // 4.
			
			// Any mode type other than the television constant, such as a normal phone or tablet
			// mode, gives false.
			if (uiModeTypeTelevision == currentModeType) // 5.
			{
				IsAndroidTV = true;
			}
			else
			{
				IsAndroidTV = false;
			}
			
			WasCheckIsAndroidTV = true;
		}
		
		return IsAndroidTV;
	}
	
	private void LoadIcons()
	{
		// Each sprite is stored under its name. Dictionary.Add throws if two sprites in the folder
		// share a name.
		Sprite[] sprites = Resources.LoadAll<Sprite>("GFX/Icons/Icons");
		
		for (int i=0; i<sprites.Length; i++)
			Icons.Add(sprites[i].name, sprites[i]);
	}

    /// <summary>
    /// True only for SINGLEPLAYER with TUTORIAL_BASIC or TUTORIAL_ADVANCED. INSTANT and STORY do
    /// not count.
    /// </summary>
    public bool IsTutorial()
    {
        return this.GameType == EGameType.SINGLEPLAYER && (this.SinglePlayerGameType == ESinglePlayerGameType.TUTORIAL_BASIC || this.SinglePlayerGameType == ESinglePlayerGameType.TUTORIAL_ADVANCED);
    }

    /// <summary>
    /// Maps the tournament check to the STORY single-player type.
    /// </summary>
    public bool IsTournament()
    {
        return this.GameType == EGameType.SINGLEPLAYER && this.SinglePlayerGameType == ESinglePlayerGameType.STORY;
    }

    public bool IsTwitch()
    {
        // Either the local or the remote Twitch flag turns it on, but a tutorial always gives
        // false.
        return (this.TwitchEnabled || this.RemoteTwitch) && !this.IsTutorial();
    }

    public bool IsMacAppStore()
    {
        // Passes the question to GameState instead of storing it here.
        return GameState.Instance.MacAppStore;
    }

    #endregion
}
