// A stand-in for the Unity engine's player loop, input, time, screen and scenes, which no registry serves.
// Engine holds the host's part: what a player does to the device and the frames it runs.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine {
	public static class Engine {
		/// <summary>Time moves on by this step each frame, so every run repeats exactly.</summary>
		public const double timeStep = 0.02;
		/// <summary>Builds the named scene when it is loaded.</summary>
		public static Action<string> sceneLoader;
		/// <summary>Sounds played with PlayOneShot, for the host to show and clear.</summary>
		public static List<AudioClip> oneShots = new List<AudioClip>();

		internal static List<GameObject> objects = new List<GameObject>();
		internal static List<(MonoBehaviour behaviour, string method, double due)> invokes = new List<(MonoBehaviour, string, double)>();
		internal static double time;
		internal static HashSet<KeyCode> keysDown = new HashSet<KeyCode>(), keysPressed = new HashSet<KeyCode>();
		internal static int width = 1920, height = 1080;
		internal static string sActiveScene, sPendingScene;
		static HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();
		static Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

		/// <summary>The key or mouse button (KeyCode.Mouse0 + button) goes down in the next frame.</summary>
		public static void Press(KeyCode key){
			keysPressed.Add(key);
		}

		public static void SetScreen(int screenWidth, int screenHeight){
			width = screenWidth;
			height = screenHeight;
		}

		/// <summary>The objects of the loaded scene go, and the named scene is built.</summary>
		public static void Open(string scene){
			objects.Clear();
			invokes.Clear();
			started.Clear();
			sActiveScene = scene;
			sceneLoader?.Invoke(scene);
		}

		public static void Frame(){
			time += timeStep;
			keysDown = keysPressed;
			keysPressed = new HashSet<KeyCode>();
			foreach(MonoBehaviour behaviour in Behaviours()){
				if(started.Add(behaviour))
					Call(behaviour, "Start");
			}
			foreach(MonoBehaviour behaviour in Behaviours())
				Call(behaviour, "FixedUpdate");
			foreach(MonoBehaviour behaviour in Behaviours())
				Call(behaviour, "Update");
			foreach(var invoke in invokes.Where(i => i.due <= time).OrderBy(i => i.due).ToList()){
				invokes.Remove(invoke);
				Call(invoke.behaviour, invoke.method);
			}
			keysDown.Clear();
			if(sPendingScene != null){
				string scene = sPendingScene;
				sPendingScene = null;
				Open(scene);
			}
		}

		static List<MonoBehaviour> Behaviours(){
			return Object.FindObjectsOfType<MonoBehaviour>().Where(b => b.enabled).ToList();
		}

		/// <summary>Calls the most derived method of that name, public or not, as Unity does.</summary>
		internal static void Call(MonoBehaviour behaviour, string name){
			Type type = behaviour.GetType();
			if(!methods.TryGetValue((type, name), out MethodInfo method)){
				for(Type t = type; t != null && method == null; t = t.BaseType)
					method = t.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
				methods[(type, name)] = method;
			}
			try {
				method?.Invoke(behaviour, null);
			}
			catch(TargetInvocationException e){
				ExceptionDispatchInfo.Capture(e.InnerException).Throw();
			}
		}
	}

	public static class Input {
		public static bool anyKeyDown { get { return Engine.keysDown.Count > 0; } }

		public static bool GetKeyDown(KeyCode key){
			return Engine.keysDown.Contains(key);
		}

		public static bool GetMouseButtonDown(int button){
			return Engine.keysDown.Contains(KeyCode.Mouse0 + button);
		}
	}

	/// <summary>Unity's numbers: the digit keys run from Alpha0 = 48.</summary>
	public enum KeyCode { Return = 13, Escape = 27, Alpha0 = 48, Alpha1 = 49, LeftWindows = 311, RightWindows = 312, Mouse0 = 323 }

	public static class Time {
		public static float realtimeSinceStartup { get { return (float)Engine.time; } }
	}

	public static class Screen {
		public static int width { get { return Engine.width; } }
		public static int height { get { return Engine.height; } }
	}
}

namespace UnityEngine.SceneManagement {
	public struct Scene {
		public string name;
	}

	public static class SceneManager {
		/// <summary>As in Unity, the load happens at the end of the frame.</summary>
		public static void LoadScene(string sceneName){
			Engine.sPendingScene = sceneName;
		}

		public static Scene GetActiveScene(){
			return new Scene { name = Engine.sActiveScene };
		}
	}
}
