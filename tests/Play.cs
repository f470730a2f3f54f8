using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using Example;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts the game through the example's host, as a new run on a fresh device, and plays commands.</summary>
static class Play
{
	private static StringWriter output;
	private static readonly Dictionary<FieldInfo, object> statics = new Dictionary<FieldInfo, object>();

	/// <summary>Keeps the start values of the game's statics, before any test runs.</summary>
	[ModuleInitializer]
	internal static void KeepStatics()
	{
		foreach (Type type in typeof(PlayerCar_Script).Assembly.GetTypes())
			foreach (FieldInfo field in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
				if (!field.IsLiteral && !field.IsInitOnly)
					statics[field] = field.GetValue(null);
	}

	public static void Start(string language = null)
	{
		PlayerPrefs.DeleteAll();
		Input.axes.Clear();
		Input.acceleration = Vector3.zero;
		Time.timeScale = 1f;
		// A new run of the program: every static of the game back to its start value.
		foreach (var saved in statics)
			saved.Key.SetValue(null, saved.Value);
		output = new StringWriter();
		Console.SetOut(output);
		Host.Launch(language);
	}

	/// <summary>Plays the commands and returns what they printed; the scripts must throw nothing.</summary>
	public static string Run(params string[] commands)
	{
		int from = output.GetStringBuilder().Length;
		foreach (string command in commands)
			Host.Run(command);
		string printed = output.ToString().Substring(from);
		Assert.DoesNotContain("exception:", printed);
		Assert.DoesNotContain("error:", printed);
		return printed;
	}

	public static T Get<T>(string name) where T : Component
	{
		return Engine.objects.Find(gameObject => gameObject.name == name).GetComponent<T>();
	}

	public static bool Shown(string name)
	{
		return Host.OnScreen(Engine.objects.Find(gameObject => gameObject.name == name));
	}

	public static string Texture(string name)
	{
		return Get<GUITexture>(name).texture.name;
	}

	/// <summary>From a fresh start into a level of area 1 that is unlocked, past its help.</summary>
	public static void Level(int level)
	{
		Start();
		PlayerPrefs.SetInt("A-1-L-" + level, 0);
		Run("tap Area1", "tap Level" + level);
		if (level == 1)
			Run("tap Help");
	}

	public const string Park = "enter ArrowDisablingParK_Collider", Bay = "enter Parking_Place_Inside_Collider";
}
