/*
 * Runs the game from typed lines. Launch hands the Scenes callbacks to Engine, sets the screen and
 * an optional language preference, then loads scene 0. Run splits each line into words, skips
 * blank and # lines, echoes the line and dispatches it through Execute. Taps and presses send
 * mouse messages to an object that is on the screen and advance frames, while axis, tilt, heading
 * and rpm only set values that the scripts read on later frames. Objects are looked up by name in
 * the loaded scene, so a missing name prints an error and the command does nothing.
 */
using System;
using System.Globalization;
using UnityEngine;

namespace Example
{
	/// <summary>
	/// Plays the engine's part for a player: starts the game on a 960 x 640 screen and turns typed
	/// commands into taps, time, tilt, wheel rpm, headings and trigger contacts.
	/// </summary>
	public static class Host
	{
		/// <summary>
		/// The callbacks must be set before Load, which names and builds the scene and runs Awake
		/// at once. The screen must also be set before any gameplay scene's AdjustGUI.Awake reads
		/// it: 960 x 640 gives hmult = 640 / 320 = 2 and wmult = 960 / 480 = 2. A null language
		/// leaves the preference untouched.
		/// </summary>
		public static void Launch(string language)
		{
			Engine.sceneName = Scenes.Name;
			Engine.buildScene = Scenes.Build;
			Screen.width = 960;
			Screen.height = 640;
			if (language != null)
				PlayerPrefs.SetString("language", language);
			Engine.Load(0);
			Console.WriteLine(Scene());
		}

		private static string Scene()
		{
			return "scene " + Application.loadedLevelName + " (" + Application.loadedLevel + ")";
		}

		public static void Run(string line)
		{
			// A null separator array splits on any whitespace, and RemoveEmptyEntries drops the
			// gaps, so "tap   Pause" gives two words.
			string[] words = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0 || words[0].StartsWith("#"))
				return;
			Console.WriteLine("> " + line.Trim());
			int loads = Engine.loads;
			// Only a bad number or an unknown axis (FormatException) or a missing word
			// (IndexOutOfRangeException) is reported, and reading goes on; any other exception
			// ends the run.
			try
			{
				Execute(words);
			}
			catch (Exception error) when (error is FormatException || error is IndexOutOfRangeException)
			{
				Console.WriteLine("error: " + line.Trim() + ": " + error.Message);
			}
			// Engine.Load raises loads, so a scene that this command's frames switched to is
			// announced once.
			if (Engine.loads != loads)
				Console.WriteLine(Scene());
		}

		public static void Wait(float seconds)
		{
			// "wait 1" runs 50 frames. Each frame advances game time by FrameSeconds times
			// Time.timeScale, so while timeScale is 0 the frames pass with no game time.
			for (int frame = (int)Math.Round(seconds / Engine.FrameSeconds); frame > 0; frame--)
				Engine.Frame();
		}

		private static void Execute(string[] words)
		{
			GameObject target;
			switch (words[0])
			{
				case "tap":
					if ((target = Shown(words[1])) != null)
					{
						Engine.Send(target, "OnMouseDown");
						Engine.Frame();
						// The frame after OnMouseDown may have loaded another scene. The bool
						// conversion is false for a destroyed object, and then no OnMouseUp is
						// sent.
						if (target)
							Engine.Send(target, "OnMouseUp");
						Engine.Frame();
					}
					break;
				case "press":
				case "release":
					if ((target = Shown(words[1])) != null)
					{
						// A press holds until a later release, so a button can stay down across
						// waits.
						Engine.Send(target, words[0] == "press" ? "OnMouseDown" : "OnMouseUp");
						Engine.Frame();
					}
					break;
				case "wait":
					Wait(Number(words[1]));
					break;
				case "axis":
					if (words[1] != "Horizontal" && words[1] != "Vertical")
						throw new FormatException("no axis " + words[1]);
					Input.axes[words[1]] = Number(words[2]);
					break;
				case "tilt":
					Input.acceleration = new Vector3(Number(words[1]), 0f, 0f);
					break;
				case "heading":
					if ((target = Find("Car")) != null)
						target.transform.eulerAngles = new Vector3(0f, Number(words[1]), 0f);
					break;
				case "rpm":
					// Both front wheels get the same rpm; the back wheels are left as they are.
					if ((target = Find("FrontLeftWheel")) != null)
						target.GetComponent<WheelCollider>().rpm = Find("FrontRightWheel").GetComponent<WheelCollider>().rpm = Number(words[1]);
					break;
				case "enter":
				case "exit":
					// The third word picks the object, Car by default. Enter makes a trigger
					// object named and tagged with the second word; it is not registered with
					// Engine. Exit removes the first contact with that tag.
					if ((target = Find(words.Length > 2 ? words[2] : "Car")) == null)
						break;
					if (words[0] == "exit")
						Engine.Exit(target, words[1]);
					else
						Engine.Enter(target, new GameObject(words[1]) { tag = words[1] }.AddComponent<Collider>());
					break;
				case "show":
					Show();
					break;
				case "car":
					ShowCar();
					break;
				default:
					Console.WriteLine("error: unknown command " + words[0]);
					break;
			}
		}

		private static float Number(string word)
		{
			return float.Parse(word, CultureInfo.InvariantCulture);
		}

		private static GameObject Find(string name)
		{
			GameObject found = Engine.objects.Find(gameObject => gameObject.name == name);
			if (found == null)
				Console.WriteLine("error: no object " + name + " in " + Application.loadedLevelName);
			return found;
		}

		/// <summary>Only what the screen shows can be touched: an active object whose text or texture is on.</summary>
		public static bool OnScreen(GameObject gameObject)
		{
			GUITexture texture = gameObject.GetComponent<GUITexture>();
			GUIText text = gameObject.GetComponent<GUIText>();
			// An active object with neither component counts as on the screen.
			return gameObject.activeSelf && (texture == null || texture.enabled) && (text == null || text.enabled);
		}

		private static GameObject Shown(string name)
		{
			GameObject found = Find(name);
			if (found == null || OnScreen(found))
				return found;
			Console.WriteLine("error: " + name + " is not on the screen");
			return null;
		}

		private static void Show()
		{
			Console.WriteLine("  " + Scene());
			foreach (GameObject gameObject in Engine.objects)
			{
				GUIText text = gameObject.GetComponent<GUIText>();
				GUITexture texture = gameObject.GetComponent<GUITexture>();
				if (!gameObject.activeSelf)
					continue;
				if (text != null && text.enabled)
					Console.WriteLine("  text " + gameObject.name + ": \"" + text.text + "\"");
				if (texture != null && texture.enabled)
					Console.WriteLine("  texture " + gameObject.name + ": " + (texture.texture ? texture.texture.name : "none"));
			}
		}

		private static void ShowCar()
		{
			GameObject car = Find("Car");
			if (car == null)
				return;
			foreach (string name in new[] { "FrontLeftWheel", "FrontRightWheel", "BackLeftWheel", "BackRightWheel" })
			{
				WheelCollider wheel = Find(name).GetComponent<WheelCollider>();
				Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "  {0}: steer {1:F1}, motor {2:F1}, brake {3:F0}", name, wheel.steerAngle, wheel.motorTorque, wheel.brakeTorque));
			}
			Transform camera = Find("Camera").transform;
			Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "  gear {0}, camera at {1} heading {2:F1}",
				car.GetComponent<PlayerCar_Script>().CurrentGear, camera.position, camera.eulerAngles.y));
		}
	}
}
