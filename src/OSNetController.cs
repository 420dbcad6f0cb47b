/*
 * Runs two-player online matchmaking over Photon from one persistent object and loads the agreed
 * scene once a match forms. Each public entry method stores a mode plus its scene name or
 * password, then connects. Photon's callbacks switch on that mode: OnJoinedLobby sends the create
 * or join request, and OnJoinedRoom either hands off to the scene or starts waiting. Update drives
 * three timers: a retry countdown that replays the stored operation after a failure, a poll for
 * the second player while waiting, and a short window that scans open rooms before creating one.
 */
using System;
using I2.Loc;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Lives on the "OSMAINNET" object; obtain it through Get so that one instance is shared and
/// survives scene loads.
/// </summary>
public class OSNetController : MonoBehaviour
{
	/// <summary>
	/// Cached by Get and null until Get first runs.
	/// </summary>
	private static OSNetController Instance = null;

	/// <summary>
	/// Selects what OnJoinedLobby, OnJoinedRoom, Update and TryRepeatLastOperation do. NONE means
	/// no operation is active, and only Disconnect sets it back to NONE.
	/// </summary>
	private NETMODE CurrentMode = NETMODE.NONE;

	/// <summary>
	/// Written by Update just before the fallback to CreatePublicRoom, and cleared by Disconnect.
	/// </summary>
	private NETMODE LastMode = NETMODE.NONE;

	/// <summary>
	/// Used as the room name in every private mode, so two players meet by entering the same text.
	/// </summary>
	private string PrivatePassword;

	/// <summary>
	/// Scene to load on a match; on joining paths PrepareJoinAndGoToNextScene replaces it with the
	/// room creator's value.
	/// </summary>
	private string NextSceneName;

	/// <summary>
	/// While true, Update polls the room's player count instead of scanning. GoToNextScene, both
	/// disconnect methods and PrepareRepeatLastOperation clear it.
	/// </summary>
	private bool WaitForOpponent;

	/// <summary>
	/// Id of the delayed auto-click set after a taken password; ConnectToPhoton cancels it whenever
	/// a new operation starts.
	/// </summary>
	private int OnPhotonJoinRoomFailedPrivateLeanTweenID = -1;

	private float TimeSinceCreatePublicRoom = -1f;

	/// <summary>
	/// -1 means no tween is stored; CreatePublicRoom and Disconnect cancel a stored id and reset
	/// it.
	/// </summary>
	private int LastReconnectLeanTweanId = -1;

	/// <summary>
	/// CreatePublicRoom sets it to a random value from 5 to 15 seconds, since float Random.Range
	/// includes both ends.
	/// </summary>
	private float TimeToRepeatLastMode;

	/// <summary>
	/// Seconds left before TryRepeatLastOperation runs. It is above zero only after
	/// PrepareRepeatLastOperation, and every entry method zeroes it, so a manual start cancels a
	/// pending retry.
	/// </summary>
	private float TimeToRepeatLastOperation;

	/// <summary>
	/// State of the join-or-create scan: -1 idle, 0 and up counts seconds inside the 3-second
	/// window, -2 marks the deliberate disconnect before falling back to a new public room.
	/// </summary>
	private float TimeSinceLastJoinRandomOrCustomRoom = -1f;

	/// <summary>
	/// Seconds PrepareRepeatLastOperation puts on the retry countdown.
	/// </summary>
	private float DefaultTimeToRepeatLastOperation = 3f;

	private void Start()
	{
	}

	/// <summary>
	/// Uses unscaled time, so the timers keep running while Time.timeScale is zero.
	/// </summary>
	private void Update()
	{
		// A pending retry takes priority, and waiting and scanning are skipped for that frame.
		// Example: a countdown of 3 with 0.5-second frames reaches 0 and fires on the sixth frame.
		if (this.TimeToRepeatLastOperation > 0f)
		{
			this.TimeToRepeatLastOperation -= Time.unscaledDeltaTime;
			if (this.TimeToRepeatLastOperation <= 0f)
			{
				this.TimeToRepeatLastOperation = 0f;
				this.TryRepeatLastOperation();
			}
			return;
		}
		if (this.WaitForOpponent)
		{
			// The room creator learns about the second player here by polling, since OnJoinedRoom
			// fires only for its own join. The joining side goes through
			// PrepareJoinAndGoToNextScene. A disconnect, such as the one a pause makes, leaves no
			// room to poll.
			if (PhotonNetwork.room != null && PhotonNetwork.room.playerCount == 2)
			{
				switch (this.CurrentMode)
				{
				case NETMODE.CREATE_PRIVATE_ROOM:
				case NETMODE.CREATE_PUBLIC_ROOM:
				case NETMODE.JOIN_OR_CREATE_RANDOM_PUBLIC_ROOM:
				case NETMODE.JOIN_OR_CREATE_CUSTOM_PUBLIC_ROOM:
				case NETMODE.JOIN_OR_CREATE_PRIVATE_ROOM:
					this.GoToNextScene();
					break;
				}
			}
			this.TimeSinceLastJoinRandomOrCustomRoom = -1f;
		}
		else if (!Application.isLoadingLevel)
		{
			if (this.CurrentMode == NETMODE.JOIN_OR_CREATE_RANDOM_PUBLIC_ROOM || this.CurrentMode == NETMODE.JOIN_OR_CREATE_CUSTOM_PUBLIC_ROOM)
			{
				// The window opens only when OnJoinedLobby sets the value to 0; -1 and -2 skip it.
				if (this.TimeSinceLastJoinRandomOrCustomRoom >= 0f)
				{
					this.TimeSinceLastJoinRandomOrCustomRoom += Time.unscaledDeltaTime;
					bool joinSent = false;
					// During the first 3 seconds, each frame tries the first open room with a free
					// seat. A sent join closes the window, and OnJoinedRoom completes the match.
					if (this.TimeSinceLastJoinRandomOrCustomRoom <= 3f)
					{
						RoomInfo[] roomList = PhotonNetwork.GetRoomList();
						if (roomList != null && roomList.Length > 0)
						{
							foreach (RoomInfo roomInfo in roomList)
							{
								if (roomInfo.playerCount < 2 && roomInfo.open)
								{
									Debug.Log("Try JoinRoom " + roomInfo.name);
									if (PhotonNetwork.JoinRoom(roomInfo.name))
									{
										joinSent = true;
										this.TimeSinceLastJoinRandomOrCustomRoom = -1f;
										break;
									}
								}
							}
						}
					}
					// After 3 seconds with no join sent, it drops the lobby and the connection and
					// creates its own public room. The -2 stops this branch and keeps
					// OnDisconnectedFromPhoton from showing the disconnected text.
					if (!joinSent && this.TimeSinceLastJoinRandomOrCustomRoom >= 3f)
					{
						this.TimeSinceLastJoinRandomOrCustomRoom = -2f;
						PhotonNetwork.LeaveLobby();
						PhotonNetwork.Disconnect();
						Debug.Log("CreatePublicRoom " + this.NextSceneName);
						this.LastMode = this.CurrentMode;
						this.CreatePublicRoom(this.NextSceneName);
					}
				}
			}
		}
		else
		{
			this.TimeSinceLastJoinRandomOrCustomRoom = -1f;
		}
	}

	/// <summary>
	/// Clears the waiting and timer state before loading, so Update does not start a second load.
	/// </summary>
	private void GoToNextScene()
	{
		Debug.Log("GoToNextScene()");
		this.WaitForOpponent = false;
		this.TimeSinceCreatePublicRoom = -1f;
		this.TimeSinceLastJoinRandomOrCustomRoom = -1f;
		SceneManager.LoadScene(this.NextSceneName);
	}

	/// <summary>
	/// Drops any lobby and connection, clears waiting and scanning, and arms the countdown that
	/// Update ends in TryRepeatLastOperation. With no active mode it does nothing, so failures
	/// after Disconnect schedule no retry.
	/// </summary>
	public void PrepareRepeatLastOperation()
	{
		Debug.Log("PrepareRepeatLastOperation()");
		if (this.CurrentMode != NETMODE.NONE)
		{
			if (PhotonNetwork.lobby != null)
			{
				PhotonNetwork.LeaveLobby();
			}
			if (PhotonNetwork.connected)
			{
				PhotonNetwork.Disconnect();
			}
			this.WaitForOpponent = false;
			this.TimeSinceCreatePublicRoom = -1f;
			this.TimeSinceLastJoinRandomOrCustomRoom = -1f;
			this.TimeToRepeatLastOperation = this.DefaultTimeToRepeatLastOperation;
		}
	}

	/// <summary>
	/// Replays the entry method for CurrentMode with the stored scene name and password; NONE
	/// matches no case.
	/// </summary>
	public void TryRepeatLastOperation()
	{
		Debug.Log("TryRepeatLastOperation()");
		switch (this.CurrentMode)
		{
		case NETMODE.JOIN_RANDOM_ROOM:
			this.JoinRandomRoom();
			break;
		case NETMODE.JOIN_PRIVATE_ROOM:
			this.JoinPrivateRoom(this.PrivatePassword);
			break;
		case NETMODE.CREATE_PRIVATE_ROOM:
			this.CreatePrivateRoom(this.NextSceneName, this.PrivatePassword);
			break;
		case NETMODE.CREATE_PUBLIC_ROOM:
			this.CreatePublicRoom(this.NextSceneName);
			break;
		case NETMODE.JOIN_OR_CREATE_RANDOM_PUBLIC_ROOM:
			this.JoinOrCreateRandomPublicRoom(this.NextSceneName);
			break;
		case NETMODE.JOIN_OR_CREATE_CUSTOM_PUBLIC_ROOM:
			this.JoinOrCreateCustomPublicRoom(this.NextSceneName);
			break;
		case NETMODE.JOIN_OR_CREATE_PRIVATE_ROOM:
			this.JoinOrCreatePrivateRoom(this.NextSceneName, this.PrivatePassword);
			break;
		}
	}

	/// <summary>
	/// No scene name is set here, because it comes from the joined room's properties.
	/// </summary>
	public void JoinRandomRoom()
	{
		Debug.Log("JoinRandomRoom");
		if (MultiJoiningButtonPanel.Get())
		{
			MultiJoiningButtonPanel.Get().Label.SetText(ScriptLocalization.Get("OnlineMulti/JOINING_TO_GAME"));
		}
		this.TimeToRepeatLastOperation = 0f;
		this.CurrentMode = NETMODE.JOIN_RANDOM_ROOM;
		this.ConnectToPhoton();
	}

	public void JoinOrCreateRandomPublicRoom(string sceneName)
	{
		Debug.Log("JoinOrCreateRandomPublicRoom: " + sceneName);
		if (MultiJoiningButtonPanel.Get())
		{
			MultiJoiningButtonPanel.Get().Label.SetText(ScriptLocalization.Get("OnlineMulti/JOINING_TO_GAME"));
		}
		this.TimeToRepeatLastOperation = 0f;
		this.NextSceneName = sceneName;
		this.CurrentMode = NETMODE.JOIN_OR_CREATE_RANDOM_PUBLIC_ROOM;
		this.ConnectToPhoton();
	}

	/// <summary>
	/// Unlike the random variant, OnJoinedLobby sends no request for this mode and only opens
	/// Update's room-list scan.
	/// </summary>
	public void JoinOrCreateCustomPublicRoom(string sceneName)
	{
		Debug.Log("JoinOrCreateCustomPublicRoom: " + sceneName);
		if (MultiJoiningButtonPanel.Get())
		{
			MultiJoiningButtonPanel.Get().Label.SetText(ScriptLocalization.Get("OnlineMulti/JOINING_TO_GAME"));
		}
		this.TimeToRepeatLastOperation = 0f;
		this.NextSceneName = sceneName;
		this.CurrentMode = NETMODE.JOIN_OR_CREATE_CUSTOM_PUBLIC_ROOM;
		this.ConnectToPhoton();
	}

	public void JoinPrivateRoom(string password)
	{
		Debug.Log("JoinPrivateRoom");
		if (MultiJoiningButtonPanel.Get())
		{
			MultiJoiningButtonPanel.Get().Label.SetText(ScriptLocalization.Get("OnlineMulti/JOINING_TO_GAME"));
		}
		this.TimeToRepeatLastOperation = 0f;
		this.PrivatePassword = password;
		this.CurrentMode = NETMODE.JOIN_PRIVATE_ROOM;
		this.ConnectToPhoton();
	}

	public void CreatePrivateRoom(string sceneName, string password)
	{
		Debug.Log("CreatePrivateRoom");
		this.TimeToRepeatLastOperation = 0f;
		this.NextSceneName = sceneName;
		this.PrivatePassword = password;
		this.CurrentMode = NETMODE.CREATE_PRIVATE_ROOM;
		this.ConnectToPhoton();
	}

	/// <summary>
	/// Joins the room named by the password if it exists, or else creates it; OnJoinedRoom tells
	/// the two outcomes apart by player count.
	/// </summary>
	public void JoinOrCreatePrivateRoom(string sceneName, string password)
	{
		Debug.Log("JoinOrCreatePrivateRoom");
		this.TimeToRepeatLastOperation = 0f;
		this.NextSceneName = sceneName;
		this.PrivatePassword = password;
		this.CurrentMode = NETMODE.JOIN_OR_CREATE_PRIVATE_ROOM;
		this.ConnectToPhoton();
	}

	/// <summary>
	/// Also serves as the fallback at the end of Update's scan.
	/// </summary>
	public void CreatePublicRoom(string sceneName)
	{
		Debug.Log("CreatePublicRoom");
		this.TimeToRepeatLastOperation = 0f;
		this.TimeSinceCreatePublicRoom = 0f;
		if (this.LastReconnectLeanTweanId >= 0)
		{
			LeanTween.cancel(this.LastReconnectLeanTweanId);
			this.LastReconnectLeanTweanId = -1;
		}
		this.TimeToRepeatLastMode = 5f + UnityEngine.Random.Range(0f, 10f);
		this.NextSceneName = sceneName;
		this.CurrentMode = NETMODE.CREATE_PUBLIC_ROOM;
		this.ConnectToPhoton();
	}

	/// <summary>
	/// Sends no room request itself: a fresh connection reaches OnJoinedLobby, which acts on
	/// CurrentMode. If already connected online, no connect call is made.
	/// </summary>
	private void ConnectToPhoton()
	{
		if (this.OnPhotonJoinRoomFailedPrivateLeanTweenID >= 0)
		{
			LeanTween.cancel(this.OnPhotonJoinRoomFailedPrivateLeanTweenID);
		}
		if (!PhotonNetwork.connected || PhotonNetwork.offlineMode)
		{
			PhotonNetwork.offlineMode = false;
			// Photon keeps clients with different version strings apart, so only builds sending
			// this same string are matched.
			PhotonNetwork.ConnectUsingSettings("v1.05");
		}
	}

	/// <summary>
	/// Clears the mode along with the connection, so no retry follows.
	/// </summary>
	public void OnMultiMessageCancel()
	{
		this.Disconnect();
	}

	private void OnJoinedLobby()
	{
		Debug.Log("OnJoinedLobby with CurrentMode: " + this.CurrentMode);
		switch (this.CurrentMode)
		{
		case NETMODE.CREATE_PUBLIC_ROOM:
		{
			// The room has no name, so Photon assigns one; listing NextSceneName exposes it in
			// lobby room info.
			RoomOptions roomOptions = this.PrepareRoomOptions(true);
			roomOptions.customRoomPropertiesForLobby = new string[]
			{
				"NextSceneName"
			};
			PhotonNetwork.CreateRoom(null, roomOptions, null);
			break;
		}
		case NETMODE.JOIN_RANDOM_ROOM:
			PhotonNetwork.JoinRandomRoom();
			break;
		case NETMODE.JOIN_OR_CREATE_RANDOM_PUBLIC_ROOM:
			// The -1 check keeps a repeated lobby join from restarting a scan already in progress.
			if (this.TimeSinceLastJoinRandomOrCustomRoom == -1f)
			{
				PhotonNetwork.JoinRandomRoom();
				this.TimeSinceLastJoinRandomOrCustomRoom = 0f;
			}
			break;
		case NETMODE.JOIN_OR_CREATE_CUSTOM_PUBLIC_ROOM:
			if (this.TimeSinceLastJoinRandomOrCustomRoom == -1f)
			{
				Debug.Log("JOIN_OR_CREATE_CUSTOM_PUBLIC_ROOM JoinRandomRoom: " + this.NextSceneName);
				this.TimeSinceLastJoinRandomOrCustomRoom = 0f;
			}
			break;
		case NETMODE.CREATE_PRIVATE_ROOM:
			// Private rooms are hidden from the lobby list and are reached only by name.
			PhotonNetwork.CreateRoom(this.PrivatePassword, this.PrepareRoomOptions(false), null);
			break;
		case NETMODE.JOIN_PRIVATE_ROOM:
			PhotonNetwork.JoinRoom(this.PrivatePassword);
			break;
		case NETMODE.JOIN_OR_CREATE_PRIVATE_ROOM:
			PhotonNetwork.JoinOrCreateRoom(this.PrivatePassword, this.PrepareRoomOptions(false), null);
			break;
		}
	}

	private void OnPhotonRandomJoinFailed()
	{
		Debug.LogError("OnPhotonRandomJoinFailed");
		// Join-or-create keeps its 3-second window running: it ends in CreatePublicRoom.
		if (this.CurrentMode == NETMODE.JOIN_OR_CREATE_RANDOM_PUBLIC_ROOM)
		{
			return;
		}
		if (MultiJoiningButtonPanel.Get())
		{
			MultiJoiningButtonPanel.Get().Label.SetText(ScriptLocalization.Get("OnlineMulti/JOIN_RANDOM_ROOM_FAILED") + " " + ScriptLocalization.Get("OnlineMulti/RECONNECTING"));
			this.PrepareRepeatLastOperation();
		}
	}

	private void OnPhotonJoinRoomFailed(object[] cause)
	{
		Debug.LogError("OnPhotonJoinRoomFailed. " + cause[1]);
		bool passwordTaken = false;
		if (this.CurrentMode == NETMODE.CREATE_PRIVATE_ROOM || this.CurrentMode == NETMODE.JOIN_OR_CREATE_PRIVATE_ROOM)
		{
			// In the private create modes these two codes are shown as the password being taken;
			// other codes fall through to the retry below.
			if (cause[0].GetType() == typeof(short) && ((short)cause[0] == 32765 || (short)cause[0] == 32764) && MultiJoiningButtonPanel.Get())
			{
				passwordTaken = true;
				MultiJoiningButtonPanel.Get().Label.SetText(ScriptLocalization.Get("OnlineMulti/PASSWORD_TAKEN"));
				// After 3 seconds, if the panel still shows the online join state with a private
				// game type and the mode is unchanged, it moves the hands to button index 3 and
				// clicks it. The move is instant when the hands are hidden.
				this.OnPhotonJoinRoomFailedPrivateLeanTweenID = LeanTween.delayedCall(3f, delegate()
				{
					if (MultiJoiningButtonPanel.Get().GetState() == MultiJoiningButtonPanel.MenuState.JOINONLINE && GameSettings.Instance.OnlineMultiPlayerGameType == GameSettings.EOnlineMultiPlayerGameType.PRIVATE)
					{
						if (this.CurrentMode == NETMODE.CREATE_PRIVATE_ROOM || this.CurrentMode == NETMODE.JOIN_OR_CREATE_PRIVATE_ROOM)
						{
							LeanTween.moveLocalY(MultiJoiningButtonPanel.Get().Hands.gameObject, MultiJoiningButtonPanel.Get().Buttons[3].gameObject.transform.localPosition.y - 10f, (!MultiJoiningButtonPanel.Get().Hands.IsShowed) ? 0f : 0.1f);
							MultiJoiningButtonPanel.Get().OnClick(3);
						}
					}
				}).id;
			}
		}
		// Each failure handler here schedules a retry only when the joining panel exists; without
		// the panel the failure is only logged.
		if (!passwordTaken && MultiJoiningButtonPanel.Get())
		{
			MultiJoiningButtonPanel.Get().Label.SetText(ScriptLocalization.Get("OnlineMulti/JOIN_ROOM_FAILED") + " " + ScriptLocalization.Get("OnlineMulti/RECONNECTING"));
			this.PrepareRepeatLastOperation();
		}
	}

	private void OnPhotonCreateRoomFailed()
	{
		Debug.LogError("OnPhotonCreateRoomFailed");
		if (MultiJoiningButtonPanel.Get())
		{
			MultiJoiningButtonPanel.Get().Label.SetText(ScriptLocalization.Get("OnlineMulti/CREATE_ROOM_FAILED") + " " + ScriptLocalization.Get("OnlineMulti/RECONNECTING"));
			this.PrepareRepeatLastOperation();
		}
	}

	private void OnConnectionFail(DisconnectCause cause)
	{
		Debug.LogError("OnConnectionFail casue: " + cause);
		if (MultiJoiningButtonPanel.Get())
		{
			MultiJoiningButtonPanel.Get().Label.SetText(ScriptLocalization.Get("OnlineMulti/CONNECTION_FAILED") + " " + ScriptLocalization.Get("OnlineMulti/RECONNECTING"));
			this.PrepareRepeatLastOperation();
		}
	}

	private void OnFailedToConnectToPhoton()
	{
		Debug.LogError("OnFailedToConnectToPhoton");
		if (MultiJoiningButtonPanel.Get())
		{
			MultiJoiningButtonPanel.Get().Label.SetText(ScriptLocalization.Get("OnlineMulti/CONNECTION_FAILED") + " " + ScriptLocalization.Get("OnlineMulti/RECONNECTING"));
			this.PrepareRepeatLastOperation();
		}
	}

	/// <summary>
	/// Shows the disconnected text only for an unexpected drop. It stays hidden during a retry
	/// countdown, after the scan's deliberate disconnect (-2), when no mode is set, and while the
	/// panel is backing out or idle.
	/// </summary>
	private void OnDisconnectedFromPhoton()
	{
		Debug.LogError("OnDisconnectedFromPhoton");
		if (MultiJoiningButtonPanel.Get() && !MultiJoiningButtonPanel.Get().IsBack() && MultiJoiningButtonPanel.Get().GetState() != MultiJoiningButtonPanel.MenuState.MULTIPRIVATE && MultiJoiningButtonPanel.Get().GetState() != MultiJoiningButtonPanel.MenuState.NONE && this.TimeToRepeatLastOperation <= 0f && this.TimeSinceLastJoinRandomOrCustomRoom != -2f && this.CurrentMode != NETMODE.NONE)
		{
			MultiJoiningButtonPanel.Get().Label.SetText(ScriptLocalization.Get("OnlineMulti/DISCONNECTED"));
		}
	}

	/// <summary>
	/// Once waiting has begun, repeat calls change nothing.
	/// </summary>
	private void BeginWaitForOpponent()
	{
		if (!this.WaitForOpponent)
		{
			Debug.Log("BeginWaitForOpponent()");
			this.WaitForOpponent = true;
			if (MultiJoiningButtonPanel.Get())
			{
				MultiJoiningButtonPanel.Get().Label.SetText(ScriptLocalization.Get("OnlineMulti/WAITING_FOR_OPPONENT"));
			}
		}
	}

	/// <summary>
	/// The creator publishes its own settings as room properties, and the joiner copies them as its
	/// opponent's in PrepareJoinAndGoToNextScene. maxPlayers caps every room at two.
	/// </summary>
	private RoomOptions PrepareRoomOptions(bool isPublic = true)
	{
		RoomOptions roomOptions = new RoomOptions();
		roomOptions.isVisible = isPublic;
		roomOptions.isOpen = true;
		roomOptions.maxPlayers = 2;
		roomOptions.customRoomProperties = new ExitGames.Client.Photon.Hashtable();
		roomOptions.customRoomProperties["ProposedCharacter"] = GameSettings.Instance.NetMyGentelmanId;
		roomOptions.customRoomProperties["ProposedScene"] = GameSettings.Instance.NetMySceneId;
		// Stored as "new" or "old"; the joiner compares it with "new".
		roomOptions.customRoomProperties["Grammar"] = ((!GameSettings.Instance.NewGrammar) ? "old" : "new");
		roomOptions.customRoomProperties["Platform"] = Application.platform.ToString();
		roomOptions.customRoomProperties["MatchVer"] = GameSettings.Instance.MatchVer;
		roomOptions.customRoomProperties["NextSceneName"] = this.NextSceneName;
		return roomOptions;
	}

	/// <summary>
	/// Closing and hiding the room keeps a third player out. The creator's grammar setting then
	/// replaces this client's, and its scene name replaces NextSceneName before loading.
	/// </summary>
	private void PrepareJoinAndGoToNextScene()
	{
		Debug.Log("PrepareJoinAndGoToNextScene()");
		PhotonNetwork.room.open = false;
		PhotonNetwork.room.visible = false;
		GameSettings.Instance.NetOpponentGentelmanId = (string)PhotonNetwork.room.customProperties["ProposedCharacter"];
		GameSettings.Instance.NetOpponentSceneId = (string)PhotonNetwork.room.customProperties["ProposedScene"];
		GameSettings.Instance.NetOpponentPlatform = (string)PhotonNetwork.room.customProperties["Platform"];
		GameSettings.Instance.NetOpponentMatchVer = (string)PhotonNetwork.room.customProperties["MatchVer"];
		GameSettings.Instance.NewGrammar = ((string)PhotonNetwork.room.customProperties["Grammar"]).Equals("new");
		this.NextSceneName = (string)PhotonNetwork.room.customProperties["NextSceneName"];
		this.GoToNextScene();
	}

	/// <summary>
	/// In the join-or-create modes, two players means this client entered an existing room and goes
	/// on at once; otherwise it made the room and waits. The scan window is closed in every case.
	/// </summary>
	private void OnJoinedRoom()
	{
		Debug.Log("OnJoinedRoom with CurrentMode: " + this.CurrentMode);
		switch (this.CurrentMode)
		{
		case NETMODE.CREATE_PUBLIC_ROOM:
			this.BeginWaitForOpponent();
			break;
		case NETMODE.JOIN_RANDOM_ROOM:
			this.PrepareJoinAndGoToNextScene();
			break;
		case NETMODE.CREATE_PRIVATE_ROOM:
			this.BeginWaitForOpponent();
			break;
		case NETMODE.JOIN_PRIVATE_ROOM:
			this.PrepareJoinAndGoToNextScene();
			break;
		case NETMODE.JOIN_OR_CREATE_PRIVATE_ROOM:
			if (PhotonNetwork.room.playerCount == 2)
			{
				this.PrepareJoinAndGoToNextScene();
			}
			else
			{
				this.BeginWaitForOpponent();
			}
			break;
		case NETMODE.JOIN_OR_CREATE_RANDOM_PUBLIC_ROOM:
		case NETMODE.JOIN_OR_CREATE_CUSTOM_PUBLIC_ROOM:
			Debug.Log("PhotonNetwork.room.playerCount " + PhotonNetwork.room.playerCount);
			if (PhotonNetwork.room.playerCount == 2)
			{
				this.PrepareJoinAndGoToNextScene();
			}
			else
			{
				this.BeginWaitForOpponent();
			}
			break;
		}
		this.TimeSinceLastJoinRandomOrCustomRoom = -1f;
	}

	/// <summary>
	/// Static, so callers need no instance; true only while connected with at least two players in
	/// the current room.
	/// </summary>
	public static bool IsConnectedInRoomAndTwoPlayers()
	{
		return PhotonNetwork.connected && PhotonNetwork.room != null && PhotonNetwork.room.playerCount >= 2;
	}

	public void Disconnect()
	{
		Debug.Log("OSNetController Disconnect");
		PhotonNetwork.Disconnect();
		this.TimeToRepeatLastOperation = 0f;
		this.CurrentMode = NETMODE.NONE;
		this.LastMode = NETMODE.NONE;
		this.TimeSinceCreatePublicRoom = -1f;
		if (this.LastReconnectLeanTweanId >= 0)
		{
			LeanTween.cancel(this.LastReconnectLeanTweanId);
			this.LastReconnectLeanTweanId = -1;
		}
		this.WaitForOpponent = false;
		this.TimeSinceLastJoinRandomOrCustomRoom = -1f;
	}

	/// <summary>
	/// Keeps CurrentMode, the scene name and the password, so a later PrepareRepeatLastOperation
	/// can still redo the operation.
	/// </summary>
	public void DisconnectWithoutClearMode()
	{
		PhotonNetwork.Disconnect();
		this.WaitForOpponent = false;
		this.TimeSinceLastJoinRandomOrCustomRoom = -1f;
	}

	/// <summary>
	/// Resolves the instance lazily: it first looks up the object by name, and otherwise
	/// instantiates the Resources prefab of that name. Renaming removes Unity's "(Clone)" suffix so
	/// that later Find calls match.
	/// </summary>
	public static OSNetController Get()
	{
		if (Instance == null)
		{
			GameObject gameObject = GameObject.Find("OSMAINNET");
			if (!gameObject)
			{
				gameObject = Instantiate(Resources.Load("OSMAINNET"), Vector3.zero, Quaternion.identity) as GameObject;
				gameObject.name = "OSMAINNET";
				DontDestroyOnLoad(gameObject);
			}
			if (gameObject)
			{
				Instance = gameObject.GetComponent<OSNetController>();
			}
			// Also makes an object that was found in the scene persistent, since only the
			// instantiated path called DontDestroyOnLoad above.
			DontDestroyOnLoad(Instance);
		}
		return Instance;
	}

	/// <summary>
	/// NONE is last, so it is not the default value 0; the mode fields start at NONE through their
	/// initializers.
	/// </summary>
	private enum NETMODE
	{
		JOIN_RANDOM_ROOM,
		JOIN_PRIVATE_ROOM,
		CREATE_PRIVATE_ROOM,
		CREATE_PUBLIC_ROOM,
		JOIN_OR_CREATE_RANDOM_PUBLIC_ROOM,
		JOIN_OR_CREATE_CUSTOM_PUBLIC_ROOM,
		JOIN_OR_CREATE_PRIVATE_ROOM,
		NONE
	}
}
