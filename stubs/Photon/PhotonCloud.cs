// Stand-in for the Photon cloud (the game's server is not rebuilt): its rooms, in process, and the
// cloud's side for the example and the tests: other players make, join and leave rooms, and the cloud
// goes unreachable, drops the connection or starts afresh.
using System.Collections.Generic;

public static class PhotonCloud
{
	internal static readonly List<Room> Rooms = new List<Room>();

	public static bool Reachable = true;

	// Another player, of the given game version, makes a room and waits in it.
	public static Room CreateRoom(string gameVersion, string roomName, RoomOptions roomOptions)
	{
		Room made = Add(gameVersion, roomName, roomOptions);
		made.playerCount = 1;
		return made;
	}

	// Another player joins the named room.
	public static void JoinRoom(string roomName)
	{
		Rooms.Find(r => r.name == roomName).playerCount++;
	}

	// A player leaves the named room.
	public static void LeaveRoom(string roomName)
	{
		Leave(Rooms.Find(r => r.name == roomName));
	}

	// The client notices the loss on its next frame.
	public static void DropConnection()
	{
		PhotonNetwork.Later(() =>
		{
			if (!PhotonNetwork.connected)
				return;
			PhotonNetwork.Drop();
			PhotonNetwork.Call("OnConnectionFail", DisconnectCause.DisconnectByServerTimeout);
			PhotonNetwork.Call("OnDisconnectedFromPhoton");
		});
	}

	public static void Reset()
	{
		PhotonNetwork.Drop();
		PhotonNetwork.Pending.Clear();
		PhotonNetwork.offlineMode = false;
		PhotonNetwork.logLevel = PhotonLogLevel.ErrorsOnly;
		Rooms.Clear();
		Reachable = true;
	}

	internal static Room Find(string gameVersion, string roomName)
	{
		return Rooms.Find(r => r.Version == gameVersion && r.name == roomName);
	}

	internal static Room Add(string gameVersion, string roomName, RoomOptions roomOptions)
	{
		Room made = new Room(gameVersion, roomName, roomOptions);
		Rooms.Add(made);
		return made;
	}

	// The last player out closes the room for good.
	internal static void Leave(Room left)
	{
		left.playerCount--;
		if (left.playerCount <= 0)
			Rooms.Remove(left);
	}
}
