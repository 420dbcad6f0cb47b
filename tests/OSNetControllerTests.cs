/*
 * Drives OSNetController's matchmaking against the PhotonCloud stub, with the menu's online panel
 * showing its progress. Rooms of other players are made and filled through PhotonCloud, the
 * controller's operations are called, and frames are advanced with Run or Shown. The checks read
 * the panel's label, compared with localized OnlineMulti texts, together with the room, the
 * connection and the scene loaded once two players meet. Failed operations show their text with
 * RECONNECTING and run again about three seconds later, unless cancelled, disconnected or
 * replaced.
 */
using System.Collections.Generic;
using I2.Loc;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class OSNetControllerTests : World
{
	readonly MultiJoiningButtonPanel Panel;
	readonly OSNetController Net;

	// The menu scene's online panel on its join screen, as the example builds it.
	public OSNetControllerTests()
	{
		// The load runs on the next frame and destroys every object not kept, so the panel is
		// built only after this Run.
		SceneManager.LoadScene("Menu");
		Run(0.02f);
		Panel = new GameObject("MultiJoiningButtonPanel").AddComponent<MultiJoiningButtonPanel>();
		Panel.Label = new GameObject("Label").AddComponent<TextMeshProUGUI>();
		Panel.Hands = new GameObject("Hands").AddComponent<MenuHands>();
		Panel.Buttons = new GameObject[4];
		for (int i = 0; i < 4; i++)
		{
			Panel.Buttons[i] = new GameObject("Button" + i);
			// The buttons are stacked 40 apart downwards: 0, -40, -80 and -120.
			Panel.Buttons[i].transform.localPosition = new Vector3(0f, -40f * i, 0f);
		}
		Panel.State = MultiJoiningButtonPanel.MenuState.JOINONLINE;
		Net = OSNetController.Get();
	}

	static string Text(string term, string then = null)
	{
		// With a second term the two translations are joined by a space, as the panel shows a
		// failure followed by RECONNECTING.
		string text = ScriptLocalization.Get("OnlineMulti/" + term);
		return then == null ? text : text + " " + ScriptLocalization.Get("OnlineMulti/" + then);
	}

	static string Scene
	{
		get { return SceneManager.GetActiveScene().name; }
	}

	// Another player's room, of the game's version, waiting for an opponent.
	static Room OtherPlayersRoom(string name, bool visible = true)
	{
		// Two players fill the room; only NextSceneName is shown in the lobby, and the "v1.05"
		// game version is the one the controller's own rooms match.
		RoomOptions options = new RoomOptions { isVisible = visible, maxPlayers = 2, customRoomProperties = new ExitGames.Client.Photon.Hashtable() };
		options.customRoomProperties["ProposedCharacter"] = "Margaret";
		options.customRoomProperties["ProposedScene"] = "Lake";
		options.customRoomProperties["Grammar"] = "old";
		options.customRoomProperties["Platform"] = "Android";
		options.customRoomProperties["MatchVer"] = "1.01";
		options.customRoomProperties["NextSceneName"] = "TheirMatch";
		options.customRoomPropertiesForLobby = new[] { "NextSceneName" };
		return PhotonCloud.CreateRoom("v1.05", name, options);
	}

	// The label's texts, frame by frame, as they change.
	List<string> Shown(float seconds)
	{
		// Only changes are recorded, so repeated frames of one text count once; the check stops
		// once a scene load has destroyed the panel.
		List<string> shown = new List<string> { Panel.Label.text };
		for (int frame = 0; frame < seconds / 0.02f; frame++)
		{
			Engine.RunFrame(0.02f);
			if (Panel && Panel.Label.text != shown[shown.Count - 1])
				shown.Add(Panel.Label.text);
		}
		return shown;
	}

	[Fact]
	public void JoinRandomRoomJoinsTheOpponentsRoomAndLoadsItsScene()
	{
		// A room of another game version is passed over by the random join.
		PhotonCloud.CreateRoom("v1.04", "older version", new RoomOptions());
		Room room = OtherPlayersRoom("theirs");
		Net.JoinRandomRoom();
		Assert.Equal(Text("JOINING_TO_GAME"), Panel.Label.text);
		Run(0.1f);
		GameSettings settings = GameSettings.Instance;
		Assert.Equal(("Margaret", "Lake", "Android", "1.01", false), (settings.NetOpponentGentelmanId, settings.NetOpponentSceneId, settings.NetOpponentPlatform, settings.NetOpponentMatchVer, settings.NewGrammar));
		// Once the second player arrives the room is full and is closed and hidden.
		Assert.Equal((2, false, false), (room.playerCount, room.open, room.visible));
		Assert.Equal("TheirMatch", Scene);
	}

	[Fact]
	public void JoinRandomRoomWithNoneFreeShowsTheFailureAndTriesAgainThreeSecondsLater()
	{
		Room full = OtherPlayersRoom("full");
		// A second player fills "full", and the hidden room is not offered to a random join, so no
		// room is free.
		PhotonCloud.JoinRoom("full");
		OtherPlayersRoom("hidden", false);
		Net.JoinRandomRoom();
		// After 2.8 seconds the failure text still shows and the connection is closed, so no retry
		// has run yet.
		Assert.Equal(new[] { Text("JOINING_TO_GAME"), Text("JOIN_RANDOM_ROOM_FAILED", "RECONNECTING") }, Shown(2.8f));
		Assert.False(PhotonNetwork.connected);
		// A room that appears before the retry is joined by it about three seconds after the
		// failure.
		OtherPlayersRoom("free");
		Run(0.4f);
		Assert.Equal("TheirMatch", Scene);
		Assert.Equal("free", PhotonNetwork.room.name);
	}

	[Fact]
	public void CreatePublicRoomWaitsForAnOpponentAndThenLoadsTheScene()
	{
		Net.CreatePublicRoom("Duel");
		Run(0.1f);
		Room room = PhotonNetwork.room;
		Assert.True(room.visible && room.open);
		// The controller's own room carries its player's proposal, the new grammar, the platform,
		// the match version and the scene to load.
		Assert.Equal(("John", "Parrot", "new", "LinuxPlayer", "1.00", "Duel"), ((string)room.customProperties["ProposedCharacter"], (string)room.customProperties["ProposedScene"], (string)room.customProperties["Grammar"], (string)room.customProperties["Platform"], (string)room.customProperties["MatchVer"], (string)room.customProperties["NextSceneName"]));
		Assert.Equal(Text("WAITING_FOR_OPPONENT"), Panel.Label.text);
		// Waiting alone keeps the menu scene; only a second player joining through PhotonCloud
		// loads "Duel".
		Run(1f);
		Assert.Equal("Menu", Scene);
		PhotonCloud.JoinRoom(room.name);
		Run(0.1f);
		Assert.Equal("Duel", Scene);
	}

	[Fact]
	public void JoinOrCreateRandomPublicRoomJoinsAFreeRoom()
	{
		OtherPlayersRoom("theirs");
		Net.JoinOrCreateRandomPublicRoom("Duel");
		Run(0.1f);
		Assert.Equal(("theirs", "TheirMatch"), (PhotonNetwork.room.name, Scene));
	}

	[Fact]
	public void JoinOrCreateRandomPublicRoomWithNoneFreeMakesItsOwnAfterThreeSeconds()
	{
		Net.JoinOrCreateRandomPublicRoom("Duel");
		// For about three seconds the joiner keeps looking and the label does not change.
		Assert.Equal(new[] { Text("JOINING_TO_GAME") }, Shown(2.9f));
		// Then it makes its own visible room and waits in it.
		Assert.Equal(new[] { Text("JOINING_TO_GAME"), Text("WAITING_FOR_OPPONENT") }, Shown(0.3f));
		Assert.True(PhotonNetwork.room.visible);
		PhotonCloud.JoinRoom(PhotonNetwork.room.name);
		Run(0.1f);
		Assert.Equal("Duel", Scene);
	}

	[Fact]
	public void JoinOrCreateCustomPublicRoomJoinsTheFirstOpenRoomWithOnePlayer()
	{
		// The full room and the closed one are skipped, so "free" is joined.
		OtherPlayersRoom("full");
		PhotonCloud.JoinRoom("full");
		OtherPlayersRoom("closed").open = false;
		OtherPlayersRoom("free");
		Net.JoinOrCreateCustomPublicRoom("Duel");
		Run(0.1f);
		Assert.Equal(("free", "TheirMatch"), (PhotonNetwork.room.name, Scene));
	}

	[Fact]
	public void JoinOrCreateCustomPublicRoomWithNoneFreeMakesItsOwnWithoutShowingTheSwitchsDisconnect()
	{
		Net.JoinOrCreateCustomPublicRoom("Duel");
		// Shown records every change, so the absence of any other text means no disconnect text
		// appeared while switching to creation.
		Assert.Equal(new[] { Text("JOINING_TO_GAME") }, Shown(2.9f));
		Assert.Equal(new[] { Text("JOINING_TO_GAME"), Text("WAITING_FOR_OPPONENT") }, Shown(0.3f));
		Assert.True(PhotonNetwork.room.visible);
	}

	[Fact]
	public void PrivateRoomsAreMadeHiddenAndNamedByThePassword()
	{
		Net.CreatePrivateRoom("Duel", "secret");
		Run(0.1f);
		Assert.Equal(("secret", false, Text("WAITING_FOR_OPPONENT")), (PhotonNetwork.room.name, PhotonNetwork.room.visible, Panel.Label.text));
		// The label is cleared so the next waiting text proves a new room, not the earlier one's
		// text.
		Net.Disconnect();
		Panel.Label.SetText("");
		Net.JoinOrCreatePrivateRoom("Duel", "mine");
		Run(0.1f);
		Assert.Equal(("mine", false, Text("WAITING_FOR_OPPONENT")), (PhotonNetwork.room.name, PhotonNetwork.room.visible, Panel.Label.text));
		PhotonCloud.JoinRoom("mine");
		Run(0.1f);
		Assert.Equal("Duel", Scene);
	}

	[Fact]
	public void PrivateRoomsAreJoinedByThePasswordIntoTheCreatorsScene()
	{
		OtherPlayersRoom("theirs", false);
		// A hidden room is joined by its name, and its creator's scene and character are taken.
		Net.JoinPrivateRoom("theirs");
		Run(0.1f);
		Assert.Equal(("theirs", "TheirMatch", "Margaret"), (PhotonNetwork.room.name, Scene, GameSettings.Instance.NetOpponentGentelmanId));
		Net.Disconnect();
		OtherPlayersRoom("also theirs", false);
		// When the password's room already exists, JoinOrCreatePrivateRoom joins it instead of
		// creating one.
		Net.JoinOrCreatePrivateRoom("Duel", "also theirs");
		Run(0.1f);
		Assert.Equal(2, PhotonNetwork.room.playerCount);
		Assert.Equal("also theirs", PhotonNetwork.room.name);
	}

	[Fact]
	public void TakenPasswordPressesThePrivateOptionThreeSecondsLater()
	{
		GameSettings.Instance.OnlineMultiPlayerGameType = GameSettings.EOnlineMultiPlayerGameType.PRIVATE;
		// A second player fills "taken", so the password cannot be used.
		OtherPlayersRoom("taken", false);
		PhotonCloud.JoinRoom("taken");
		Net.JoinOrCreatePrivateRoom("Duel", "taken");
		Run(2.9f);
		// At 2.9 seconds the taken text shows, the panel is still on the join screen and the
		// connection stays open.
		Assert.Equal((Text("PASSWORD_TAKEN"), MultiJoiningButtonPanel.MenuState.JOINONLINE, true), (Panel.Label.text, Panel.GetState(), PhotonNetwork.connected));
		Run(0.4f);
		// About three seconds on, the panel switches to its private option and the connection is
		// closed.
		Assert.Equal((MultiJoiningButtonPanel.MenuState.MULTIPRIVATE, false), (Panel.GetState(), PhotonNetwork.connected));
		Assert.Equal(-130f, Panel.Hands.gameObject.transform.localPosition.y);
		Net.JoinOrCreatePrivateRoom("Duel", "free");
		Run(0.1f);
		Assert.Equal(("free", Text("WAITING_FOR_OPPONENT")), (PhotonNetwork.room.name, Panel.Label.text));
	}

	[Fact]
	public void TakenPasswordPressIsSkippedWhenTheModeOrGameTypeHasChanged()
	{
		OtherPlayersRoom("taken", false);
		PhotonCloud.JoinRoom("taken");
		GameSettings.Instance.OnlineMultiPlayerGameType = GameSettings.EOnlineMultiPlayerGameType.PRIVATE;
		Net.JoinOrCreatePrivateRoom("Duel", "taken");
		Run(0.1f);
		// Cancelling before the three seconds have passed stops the switch.
		Net.OnMultiMessageCancel();
		Run(3.5f);
		Assert.Equal(MultiJoiningButtonPanel.MenuState.JOINONLINE, Panel.GetState());
		GameSettings.Instance.OnlineMultiPlayerGameType = GameSettings.EOnlineMultiPlayerGameType.PUBLIC;
		// With a public game type the taken password never switches the panel and the connection
		// stays open.
		Net.JoinOrCreatePrivateRoom("Duel", "taken");
		Run(3.5f);
		Assert.Equal((MultiJoiningButtonPanel.MenuState.JOINONLINE, true), (Panel.GetState(), PhotonNetwork.connected));
	}

	[Fact]
	public void FailedCreateConnectionOrJoinShowsItsTextAndRunsTheOperationAgainThreeSecondsLater()
	{
		OtherPlayersRoom("pw", false);
		// The hidden room named "pw" already exists, so creating it fails.
		Net.CreatePrivateRoom("Duel", "pw");
		Run(0.1f);
		Assert.Equal(Text("CREATE_ROOM_FAILED", "RECONNECTING"), Panel.Label.text);
		// Once "pw" is left, the retry three seconds later creates it.
		PhotonCloud.LeaveRoom("pw");
		Run(3f);
		Assert.Equal(("pw", Text("WAITING_FOR_OPPONENT")), (PhotonNetwork.room.name, Panel.Label.text));

		// A dropped connection shows its own failure, and the room is lost with it.
		PhotonCloud.DropConnection();
		Run(0.1f);
		Assert.Equal(Text("CONNECTION_FAILED", "RECONNECTING"), Panel.Label.text);
		Assert.Null(PhotonNetwork.room);
		// The retry repeats the last operation, so "pw" is created anew.
		Run(3f);
		Assert.Equal("pw", PhotonNetwork.room.name);

		Net.Disconnect();
		// A join of a missing room fails, and its retry joins once that room exists.
		Net.JoinPrivateRoom("missing");
		Run(0.1f);
		Assert.Equal(Text("JOIN_ROOM_FAILED", "RECONNECTING"), Panel.Label.text);
		OtherPlayersRoom("missing", false);
		Run(3.2f);
		Assert.Equal("TheirMatch", Scene);
	}

	[Fact]
	public void UnreachableCloudIsTriedAgainEveryThreeSeconds()
	{
		// With the cloud unreachable each attempt fails and the next starts three seconds later.
		PhotonCloud.Reachable = false;
		Net.JoinRandomRoom();
		string failed = Text("CONNECTION_FAILED", "RECONNECTING");
		string joining = Text("JOINING_TO_GAME");
		// Attempts at about 0, 3 and 6 seconds give three pairs of texts within 6.1 seconds.
		Assert.Equal(new[] { joining, failed, joining, failed, joining, failed }, Shown(6.1f));
		PhotonCloud.Reachable = true;
		OtherPlayersRoom("theirs");
		Run(3.2f);
		Assert.Equal("TheirMatch", Scene);
	}

	[Fact]
	public void DisconnectedShowsWhenAPauseEndsTheConnectionWithNoRetryPending()
	{
		GameSettings.Instance.GameType = GameSettings.EGameType.MULTIPLAYER;
		Net.JoinOrCreateCustomPublicRoom("Duel");
		Run(0.1f);
		// A multiplayer pause closes the connection; with no retry pending the panel shows
		// DISCONNECTED.
		Engine.SendPause(true);
		Run(0.04f);
		Assert.Equal(Text("DISCONNECTED"), Panel.Label.text);

		// A pause while waiting for an opponent takes the room away with the connection.
		Engine.SendPause(false);
		// The earlier pause is ended first so that this room is made and waited in.
		Net.CreatePublicRoom("Duel");
		Run(0.1f);
		Assert.Equal(Text("WAITING_FOR_OPPONENT"), Panel.Label.text);
		Engine.SendPause(true);
		// Errors gives what was logged during Run, so the check shows no exception was reported
		// while the room went.
		Assert.DoesNotContain("Exception", Errors(() => Run(0.1f)));
		Assert.Equal(Text("DISCONNECTED"), Panel.Label.text);
	}

	[Fact]
	public void DisconnectAndCancelLeaveNoRetryAndNoText()
	{
		Net.CreatePublicRoom("Duel");
		Run(0.1f);
		// The check is true only with a room of two players and a live connection.
		Assert.False(OSNetController.IsConnectedInRoomAndTwoPlayers());
		PhotonCloud.JoinRoom(PhotonNetwork.room.name);
		Assert.True(OSNetController.IsConnectedInRoomAndTwoPlayers());
		Net.OnMultiMessageCancel();
		Assert.False(OSNetController.IsConnectedInRoomAndTwoPlayers());
		// After the cancel the label keeps the waiting text; no new text follows.
		Assert.Equal(new[] { Text("WAITING_FOR_OPPONENT") }, Shown(0.1f));

		PhotonCloud.Reachable = false;
		Net.JoinRandomRoom();
		Run(0.1f);
		// Disconnecting while a retry is pending drops that retry.
		Net.Disconnect();
		PhotonCloud.Reachable = true;
		// For four seconds only the failure text stays and no connection is made, although the
		// cloud is reachable again.
		Assert.Equal(new[] { Text("CONNECTION_FAILED", "RECONNECTING") }, Shown(4f));
		Assert.False(PhotonNetwork.connected);
	}

	[Fact]
	public void NewOperationDropsThePendingRetry()
	{
		PhotonCloud.Reachable = false;
		Net.JoinRandomRoom();
		Run(0.1f);
		PhotonCloud.Reachable = true;
		// Starting another operation replaces the pending random-join retry, so the new room stays
		// and its opponent loads "Duel".
		Net.CreatePublicRoom("Duel");
		Run(0.1f);
		PhotonCloud.JoinRoom(PhotonNetwork.room.name);
		Run(0.1f);
		Assert.Equal("Duel", Scene);
	}
}
