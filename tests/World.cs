using System;
using System.IO;
using UnityEngine;

// The engine's world is static: one test at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

// Starts the engine and the cloud afresh, with the assets that the game loads by name.
public abstract class World
{
	protected readonly Texture2D CursorTexture = new Texture2D(16, 16);

	protected World()
	{
		Engine.Reset();
		PhotonCloud.Reset();
		Engine.RegisterPrefab("GameSettings", typeof(GameSettings)).GetComponent<GameSettings>().CursorTexture = CursorTexture;
		Engine.RegisterPrefab("OSMAINNET", typeof(OSNetController));
		Engine.RegisterPrefab("NetController");
		Engine.RegisterSprite("GFX/Scenes/Scenes", "Parrot");
		Engine.RegisterSprite("GFX/Icons/Icons", "John");
	}

	protected static void Run(float seconds)
	{
		for (int frame = 0; frame < Math.Round(seconds / 0.02f); frame++)
			Engine.RunFrame(0.02f);
	}

	// What the action logs as errors.
	public static string Errors(Action action)
	{
		TextWriter console = Console.Error;
		StringWriter errors = new StringWriter();
		Console.SetError(errors);
		try
		{
			action();
		}
		finally
		{
			Console.SetError(console);
		}
		return errors.ToString();
	}
}
