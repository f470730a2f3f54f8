// Stand-in for the engine's player loop (part of the UnityEngine stand-in): loads a scene the host
// builds, calls the scripts' messages by name as the engine does, runs frames of 0.02 s of real time
// with fixed steps and coroutines on scaled time, and passes on the trigger contacts the host reports.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		public const float FrameSeconds = 0.02f;

		/// <summary>Set by the host: the name of the scene at a build index, or null where there is none.</summary>
		public static Func<int, string> sceneName;

		/// <summary>Set by the host: makes the objects of the scene at a build index.</summary>
		public static Action<int> buildScene;

		public static readonly List<GameObject> objects = new List<GameObject>();
		public static int loads;
		internal static int pendingLevel = -1;
		private static readonly List<Routine> routines = new List<Routine>();
		private static readonly List<KeyValuePair<GameObject, Collider>> contacts = new List<KeyValuePair<GameObject, Collider>>();
		private static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();
		private static double scaledTime;
		private static double fixedTime;
		private static int frame;

		private sealed class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator body;
			public double resumeAt;
			public int frame;
		}

		public static void Add(GameObject gameObject)
		{
			objects.Add(gameObject);
		}

		internal static int sceneIndex(string name)
		{
			for (int index = 0; sceneName(index) != null; index++)
				if (sceneName(index) == name)
					return index;
			return -1;
		}

		/// <summary>Drops the old scene with its coroutines, builds the new one, then Awake and Start.</summary>
		public static void Load(int index)
		{
			pendingLevel = -1;
			if (index < 0 || sceneName(index) == null)
			{
				Console.WriteLine("error: scene " + index + " couldn't be loaded");
				return;
			}
			foreach (GameObject gameObject in objects)
				gameObject.destroyed = true;
			objects.Clear();
			routines.Clear();
			contacts.Clear();
			Application.loadedLevel = index;
			Application.loadedLevelName = sceneName(index);
			buildScene(index);
			loads++;
			WakeUp();
		}

		public static void Frame()
		{
			// Objects added during a frame, for example by Instantiate, get Awake and Start only
			// from this call at the start of the next frame, while Unity calls Awake as soon as an
			// active object is instantiated.
			WakeUp();
			frame++;
			double step = FrameSeconds * Time.timeScale;
			Time.deltaTime = (float)step;
			scaledTime += step;
			while (fixedTime + FrameSeconds <= scaledTime + 1e-9)
			{
				fixedTime += FrameSeconds;
				Broadcast("FixedUpdate");
				foreach (KeyValuePair<GameObject, Collider> contact in contacts.ToArray())
					Send(contact.Key, "OnTriggerStay", contact.Value);
			}
			Broadcast("Update");
			foreach (Routine routine in routines.ToArray())
			{
				if (!routine.owner.gameObject.activeSelf)
					routines.Remove(routine);
				else if (routine.frame < frame && scaledTime + 1e-9 >= routine.resumeAt)
				{
					routines.Remove(routine);
					Step(routine);
				}
			}
			Broadcast("LateUpdate");
			if (pendingLevel >= 0)
				Load(pendingLevel);
		}

		public static void Enter(GameObject who, Collider trigger)
		{
			contacts.Add(new KeyValuePair<GameObject, Collider>(who, trigger));
			Send(who, "OnTriggerEnter", trigger);
		}

		public static void Exit(GameObject who, string tag)
		{
			int index = contacts.FindIndex(contact => contact.Key == who && contact.Value.gameObject.tag == tag);
			if (index < 0)
				return;
			Collider trigger = contacts[index].Value;
			contacts.RemoveAt(index);
			Send(who, "OnTriggerExit", trigger);
		}

		/// <summary>Calls the message on every script of the object; one that returns IEnumerator runs as a coroutine.</summary>
		public static void Send(GameObject target, string message, params object[] args)
		{
			foreach (Component component in target.components.ToArray())
			{
				MonoBehaviour behaviour = component as MonoBehaviour;
				if (behaviour != null)
					Send(behaviour, message, args);
			}
		}

		private static void Send(MonoBehaviour behaviour, string message, object[] args)
		{
			string key = behaviour.GetType().FullName + "." + message + "/" + args.Length;
			MethodInfo method;
			if (!methods.TryGetValue(key, out method))
			{
				method = Array.Find(behaviour.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic),
					candidate => candidate.Name == message && candidate.GetParameters().Length == args.Length);
				methods[key] = method;
			}
			if (method == null)
				return;
			try
			{
				IEnumerator routine = method.Invoke(behaviour, args) as IEnumerator;
				if (routine != null)
					StartCoroutine(behaviour, routine);
			}
			catch (TargetInvocationException error)
			{
				Report(error.InnerException, behaviour, message);
			}
		}

		private static void Report(Exception error, MonoBehaviour behaviour, string where)
		{
			Console.WriteLine("exception: " + error.GetType().Name + ": " + error.Message + " in " + behaviour.GetType().Name + "." + where);
		}

		private static void Broadcast(string message)
		{
			foreach (GameObject gameObject in objects.ToArray())
				foreach (Component component in gameObject.components.ToArray())
				{
					MonoBehaviour behaviour = component as MonoBehaviour;
					if (behaviour != null && behaviour.started && behaviour.enabled && gameObject.activeSelf)
						Send(behaviour, message, new object[0]);
				}
		}

		private static void WakeUp()
		{
			List<MonoBehaviour> live = new List<MonoBehaviour>();
			foreach (GameObject gameObject in objects.ToArray())
				if (gameObject.activeSelf)
					foreach (Component component in gameObject.components)
						if (component is MonoBehaviour)
							live.Add((MonoBehaviour)component);
			foreach (MonoBehaviour behaviour in live)
				if (!behaviour.awoken)
				{
					behaviour.awoken = true;
					Send(behaviour, "Awake", new object[0]);
				}
			foreach (MonoBehaviour behaviour in live)
				if (!behaviour.started && behaviour.enabled)
				{
					behaviour.started = true;
					Send(behaviour, "Start", new object[0]);
				}
		}

		internal static void StartCoroutine(MonoBehaviour owner, IEnumerator body)
		{
			Step(new Routine { owner = owner, body = body });
		}

		private static void Step(Routine routine)
		{
			try
			{
				if (!routine.body.MoveNext())
					return;
			}
			catch (Exception error)
			{
				Report(error, routine.owner, "coroutine");
				return;
			}
			WaitForSeconds wait = routine.body.Current as WaitForSeconds;
			// Only WaitForSeconds delays a coroutine. Any other yielded value, including a
			// Coroutine from StartCoroutine, resumes it on the next frame, whereas Unity waits
			// until a yielded Coroutine has finished.
			routine.resumeAt = scaledTime + (wait != null ? wait.seconds : 0f);
			routine.frame = frame;
			routines.Add(routine);
		}
	}
}
