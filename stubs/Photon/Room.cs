// Stand-in for Photon PUN's rooms, room options, lobby, causes and log levels, the Photon client's
// Hashtable, and PUN's GameObject extension; the members that the game's scripts call.
using System.Collections.Generic;
using UnityEngine;

namespace ExitGames.Client.Photon
{
	// As Photon's: a missing key reads as null.
	public class Hashtable : Dictionary<object, object>
	{
		public new object this[object key]
		{
			get
			{
				object value;
				return TryGetValue(key, out value) ? value : null;
			}
			set { base[key] = value; }
		}
	}
}

public class RoomOptions
{
	public bool isVisible = true;
	public bool isOpen = true;
	public byte maxPlayers = 0;
	public ExitGames.Client.Photon.Hashtable customRoomProperties;
	public string[] customRoomPropertiesForLobby;
}

public class RoomInfo
{
	internal string Version;
	internal int MaxPlayers;

	public string name { get; internal set; }
	public int playerCount { get; internal set; }
	public bool open { get; internal set; }
	public bool visible { get; internal set; }
	public ExitGames.Client.Photon.Hashtable customProperties { get; internal set; }

	// No limit where maxPlayers is 0.
	internal bool IsFull
	{
		get { return MaxPlayers > 0 && playerCount >= MaxPlayers; }
	}
}

// The room the client is in: the cloud's room itself, so closing or hiding it changes it for everyone.
public class Room : RoomInfo
{
	readonly string[] PropertiesForLobby;

	internal Room(string gameVersion, string roomName, RoomOptions roomOptions)
	{
		Version = gameVersion;
		name = roomName;
		MaxPlayers = roomOptions.maxPlayers;
		open = roomOptions.isOpen;
		visible = roomOptions.isVisible;
		customProperties = roomOptions.customRoomProperties ?? new ExitGames.Client.Photon.Hashtable();
		PropertiesForLobby = roomOptions.customRoomPropertiesForLobby ?? new string[0];
	}

	public new bool open
	{
		get { return base.open; }
		set { base.open = value; }
	}

	public new bool visible
	{
		get { return base.visible; }
		set { base.visible = value; }
	}

	// What the lobby list shows of the room: only the properties listed for the lobby.
	internal RoomInfo ForLobby()
	{
		RoomInfo info = new RoomInfo { name = name, playerCount = playerCount, open = open, visible = visible, Version = Version, MaxPlayers = MaxPlayers };
		info.customProperties = new ExitGames.Client.Photon.Hashtable();
		foreach (string key in PropertiesForLobby)
			if (customProperties.ContainsKey(key))
				info.customProperties[key] = customProperties[key];
		return info;
	}
}

public class TypedLobby
{
}

public enum DisconnectCause
{
	ExceptionOnConnect,
	DisconnectByServerTimeout
}

public enum PhotonLogLevel
{
	ErrorsOnly,
	Full
}

public static class GameObjectExtensions
{
	// PUN's: whether the object is active in the hierarchy.
	public static bool GetActive(this GameObject target)
	{
		return target.activeInHierarchy;
	}
}
