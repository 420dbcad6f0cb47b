// Stand-in for the Unity engine (UnityEngine): its values, assets, attributes and static services.
// Only the members that the game's scripts call, behaving as in Unity; Engine.cs holds the host's side.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x;
		public float y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}

		public static Vector2 zero
		{
			get { return new Vector2(0f, 0f); }
		}
	}

	public struct Vector3
	{
		public float x;
		public float y;
		public float z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 zero
		{
			get { return new Vector3(0f, 0f, 0f); }
		}
	}

	public struct Quaternion
	{
		public static Quaternion identity
		{
			get { return new Quaternion(); }
		}
	}

	public class Texture2D : Object
	{
		/// <summary>
		/// Unity's Texture2D(width, height) makes a texture of that size; this stub ignores both
		/// arguments and holds no pixels.
		/// </summary>
		public Texture2D(int width, int height)
		{
		}
	}

	public class Sprite : Object
	{
	}

	public class AnimationCurve
	{
	}

	public class HideInInspector : Attribute
	{
	}

	public class HeaderAttribute : Attribute
	{
		public HeaderAttribute(string header)
		{
		}
	}

	public static class Time
	{
		public static float time { get; internal set; }
		public static float deltaTime { get; internal set; }
		public static float unscaledDeltaTime { get; internal set; }
		public static float timeScale { get; set; } = 1f;
	}

	public enum RuntimePlatform
	{
		LinuxPlayer,
		Android,
		IPhonePlayer
	}

	public static class Application
	{
		public static RuntimePlatform platform
		{
			get { return Engine.Platform; }
		}

		public static bool isMobilePlatform
		{
			get { return platform == RuntimePlatform.Android || platform == RuntimePlatform.IPhonePlayer; }
		}

		// True from a LoadScene call until that scene has loaded on the next frame.
		public static bool isLoadingLevel
		{
			get { return SceneManagement.SceneManager.Loading; }
		}
	}

	public static class Screen
	{
		public static int sleepTimeout { get; set; }
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
	}

	public static class Input
	{
		public static bool mousePresent
		{
			get { return Engine.MousePresent; }
		}
	}

	public enum CursorLockMode
	{
		None,
		Locked
	}

	public enum CursorMode
	{
		Auto
	}

	public static class Cursor
	{
		public static CursorLockMode lockState { get; set; }

		/// <summary>
		/// Unity applies cursorMode and shows the texture; this stub ignores cursorMode and only
		/// records the texture and hotspot on Engine.
		/// </summary>
		public static void SetCursor(Texture2D texture, Vector2 hotspot, CursorMode cursorMode)
		{
			Engine.CursorTexture = texture;
			Engine.CursorHotspot = hotspot;
		}
	}

	public static class Random
	{
		static readonly System.Random Source = new System.Random();

		/// <summary>
		/// Unity's float Range may return max itself; this one gives min up to but not including
		/// max, since NextDouble stays below 1.
		/// </summary>
		public static float Range(float min, float max)
		{
			return min + (float)Source.NextDouble() * (max - min);
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}

		public static void LogError(object message)
		{
			Console.Error.WriteLine("Error: " + message);
		}
	}

	// The assets that the host registers, by their path under Resources.
	public static class Resources
	{
		public static Object Load(string path)
		{
			List<Object> assets;
			return Engine.Assets.TryGetValue(path, out assets) ? assets[0] : null;
		}

		public static T[] LoadAll<T>(string path) where T : Object
		{
			List<Object> assets;
			if (!Engine.Assets.TryGetValue(path, out assets))
				return new T[0];
			return assets.FindAll(asset => asset is T).ConvertAll(asset => (T)asset).ToArray();
		}
	}
}
