// Does Unity's part for the game's scripts, on the engine and Photon stand-ins: registers the prefabs and
// placeholder sprites that the code loads by name, builds the menu's online panel, and presses the public
// online match while another player's open room waits in the cloud.
using System;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Program
{
	const string MatchScene = "MultiGame";

	public static void Main()
	{
		// GameSettings.Instance is made from this prefab when no scene object holds one, so the
		// prefab carries the cursor texture.
		Engine.RegisterPrefab("GameSettings", typeof(GameSettings)).GetComponent<GameSettings>().CursorTexture = new Texture2D(16, 16);
		Engine.RegisterPrefab("OSMAINNET", typeof(OSNetController));
		Engine.RegisterPrefab("NetController");
		foreach (string scene in new[] { "Parrot", "Lake", "Train" })
			Engine.RegisterSprite("GFX/Scenes/Scenes", scene);
		foreach (string icon in new[] { "John", "Margaret" })
			Engine.RegisterSprite("GFX/Icons/Icons", icon);

		SceneManager.LoadScene("Menu");
		// LoadScene takes effect only on the next frame, so one frame runs before the panel is
		// built.
		Engine.RunFrame(0.02f);
		MultiJoiningButtonPanel panel = new GameObject("MultiJoiningButtonPanel").AddComponent<MultiJoiningButtonPanel>();
		panel.Label = new GameObject("Label").AddComponent<TextMeshProUGUI>();
		panel.Hands = new GameObject("Hands").AddComponent<MenuHands>();
		panel.Buttons = new GameObject[4];
		for (int i = 0; i < panel.Buttons.Length; i++)
		{
			panel.Buttons[i] = new GameObject("Button" + i);
			panel.Buttons[i].transform.localPosition = new Vector3(0f, -40f * i, 0f);
		}
		panel.State = MultiJoiningButtonPanel.MenuState.JOINONLINE;

		// With one player waiting and room for two, this is the room the public search can join.
		RoomOptions options = new RoomOptions { maxPlayers = 2, customRoomProperties = new ExitGames.Client.Photon.Hashtable() };
		options.customRoomProperties["ProposedCharacter"] = "Margaret";
		options.customRoomProperties["ProposedScene"] = "Lake";
		options.customRoomProperties["Grammar"] = "new";
		options.customRoomProperties["Platform"] = "Android";
		options.customRoomProperties["MatchVer"] = "1.00";
		// Joining loads the room's NextSceneName, so setting it to MatchScene is what ends the
		// loop below.
		options.customRoomProperties["NextSceneName"] = MatchScene;
		options.customRoomPropertiesForLobby = new[] { "NextSceneName" };
		PhotonCloud.CreateRoom("v1.05", "another player's room", options);

		GameSettings settings = GameSettings.Instance;
		OSNetController.Get().JoinOrCreateCustomPublicRoom(MatchScene);
		string shown = null;
		// At most 500 frames of 0.02 s, ten seconds, or until the match scene is active.
		for (int frame = 0; frame < 500 && SceneManager.GetActiveScene().name != MatchScene; frame++)
		{
			// A scene load can destroy the panel; Unity's bool test is false for a destroyed
			// object.
			if (panel && panel.Label.text != shown)
			{
				shown = panel.Label.text;
				Console.WriteLine("Label: " + shown);
			}
			Engine.RunFrame(0.02f);
		}
		Console.WriteLine("Opponent: " + settings.NetOpponentGentelmanId);
		Console.WriteLine("Scene loaded: " + SceneManager.GetActiveScene().name);
	}
}
