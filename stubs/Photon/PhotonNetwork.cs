// Stand-in for Photon PUN's client (PhotonNetwork) talking to the Photon cloud, in process (PhotonCloud.cs).
// Each operation is answered on a later frame, and each callback reaches every active MonoBehaviour by
// name from a handler object in the engine's frame loop, as PUN's does.
using System;
using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

public static class PhotonNetwork
{
	public static PhotonLogLevel logLevel = PhotonLogLevel.ErrorsOnly;
	public static bool offlineMode = false;

	static readonly TypedLobby DefaultLobby = new TypedLobby();
	static bool Connecting;
	static string GameVersion;
	// A new connection, or its end, drops the answers still due to the old one.
	static int Session;
	static PhotonHandler Handler;
	// The answers due, each with the frame it was sent in.
	internal static readonly List<KeyValuePair<int, Action>> Pending = new List<KeyValuePair<int, Action>>();

	public static bool connected { get; private set; }

	// The lobby the client is in, null outside one.
	public static TypedLobby lobby { get; private set; }

	public static Room room { get; private set; }

	public static bool ConnectUsingSettings(string gameVersion)
	{
		if (connected || Connecting)
			return false;
		GameVersion = gameVersion;
		Connecting = true;
		int session = ++Session;
		Later(() =>
		{
			if (session != Session)
				return;
			Connecting = false;
			if (!PhotonCloud.Reachable)
			{
				Call("OnFailedToConnectToPhoton", DisconnectCause.ExceptionOnConnect);
				return;
			}
			connected = true;
			lobby = DefaultLobby;
			Call("OnJoinedLobby");
		});
		return true;
	}

	public static void Disconnect()
	{
		if (!connected && !Connecting)
			return;
		Drop();
		Later(() => Call("OnDisconnectedFromPhoton"));
	}

	public static bool LeaveLobby()
	{
		if (lobby == null)
			return false;
		lobby = null;
		return true;
	}

	public static RoomInfo[] GetRoomList()
	{
		if (lobby == null)
			return new RoomInfo[0];
		return PhotonCloud.Rooms.FindAll(r => r.Version == GameVersion && r.visible).ConvertAll(r => r.ForLobby()).ToArray();
	}

	public static bool JoinRandomRoom()
	{
		return Operation(() =>
		{
			Room found = PhotonCloud.Rooms.Find(r => r.Version == GameVersion && r.open && r.visible && !r.IsFull);
			if (found == null)
				Call("OnPhotonRandomJoinFailed", (object)new object[] { (short)32760, "No match found" });
			else
				Enter(found);
		});
	}

	public static bool JoinRoom(string roomName)
	{
		return Operation(() => Join(roomName, null));
	}

	public static bool CreateRoom(string roomName, RoomOptions roomOptions, TypedLobby typedLobby)
	{
		return Operation(() =>
		{
			if (roomName != null && PhotonCloud.Find(GameVersion, roomName) != null)
				Call("OnPhotonCreateRoomFailed", (object)new object[] { (short)32766, "A game with the specified id already exist." });
			else
				Enter(PhotonCloud.Add(GameVersion, roomName ?? Guid.NewGuid().ToString(), roomOptions));
		});
	}

	public static bool JoinOrCreateRoom(string roomName, RoomOptions roomOptions, TypedLobby typedLobby)
	{
		return Operation(() => Join(roomName, roomOptions));
	}

	public static GameObject Instantiate(string prefabName, Vector3 position, Quaternion rotation, byte group)
	{
		if (room == null)
		{
			Debug.LogError("PhotonNetwork.Instantiate of " + prefabName + " failed: the client is not in a room.");
			return null;
		}
		return (GameObject)Object.Instantiate(Resources.Load(prefabName), position, rotation);
	}

	public static void Destroy(GameObject targetGo)
	{
		Object.Destroy(targetGo);
	}

	// Joins the named room, or makes it with the options given; a missing, full or closed room fails
	// with Photon's codes.
	static void Join(string roomName, RoomOptions createOptions)
	{
		Room found = PhotonCloud.Find(GameVersion, roomName);
		if (found == null && createOptions != null)
			Enter(PhotonCloud.Add(GameVersion, roomName, createOptions));
		else if (found == null)
			Call("OnPhotonJoinRoomFailed", (object)new object[] { (short)32758, "Game does not exist" });
		else if (!found.open)
			Call("OnPhotonJoinRoomFailed", (object)new object[] { (short)32764, "Game closed" });
		else if (found.IsFull)
			Call("OnPhotonJoinRoomFailed", (object)new object[] { (short)32765, "Game full" });
		else
			Enter(found);
	}

	static void Enter(Room found)
	{
		found.playerCount++;
		room = found;
		lobby = null;
		Call("OnJoinedRoom");
	}

	// A room operation is sent only while connected outside a room, and is lost when the client has
	// since left that connection or gone into a room.
	static bool Operation(Action action)
	{
		if (!connected || room != null)
			return false;
		int session = Session;
		Later(() =>
		{
			if (session == Session && connected && room == null)
				action();
		});
		return true;
	}

	internal static void Drop()
	{
		Session++;
		connected = false;
		Connecting = false;
		lobby = null;
		if (room != null)
			PhotonCloud.Leave(room);
		room = null;
	}

	internal static void Later(Action action)
	{
		if (!Handler)
		{
			GameObject go = new GameObject("PhotonMono");
			Object.DontDestroyOnLoad(go);
			Handler = go.AddComponent<PhotonHandler>();
		}
		Pending.Add(new KeyValuePair<int, Action>(Engine.Frame, action));
	}

	internal static void Call(string callback, params object[] args)
	{
		Engine.Broadcast(callback, args);
	}
}

// Runs the cloud's answers in the frame loop, each on a later frame than the one it was sent in.
public class PhotonHandler : MonoBehaviour
{
	private void Update()
	{
		List<KeyValuePair<int, Action>> due = PhotonNetwork.Pending.FindAll(answer => answer.Key < Engine.Frame);
		PhotonNetwork.Pending.RemoveAll(answer => answer.Key < Engine.Frame);
		foreach (KeyValuePair<int, Action> answer in due)
			answer.Value();
	}
}
