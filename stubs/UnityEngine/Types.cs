// A stand-in for the Unity engine's values, sound, text assets and UI, which no registry serves: only what src/ calls.
using System;
using System.IO;

namespace UnityEngine {
	public record struct Vector2(float x, float y) {
		public static implicit operator Vector3(Vector2 v){ return new Vector3(v.x, v.y, 0); }
		public static implicit operator Vector2(Vector3 v){ return new Vector2(v.x, v.y); }
	}

	public record struct Vector3(float x, float y, float z);

	public record struct Color(float r, float g, float b, float a = 1) {
		public static Color white { get { return new Color(1, 1, 1); } }
		public static Color red { get { return new Color(1, 0, 0); } }
	}

	public enum TextAnchor { MiddleLeft = 3, MiddleCenter = 4 }

	public class GUIStyle {}

	[AttributeUsage(AttributeTargets.Field)]
	public class HideInInspector : Attribute {}

	public static class Debug {
		public static void Log(object message){
			Console.Error.WriteLine(message);
		}
	}

	public static class Random {
		static System.Random random = new System.Random(0);

		public static float Range(float min, float max){
			return min + (float)random.NextDouble() * (max - min);
		}
	}

	public enum SystemLanguage { English = 10, Turkish = 37 }

	public static class Application {
		/// <summary>The device's language: Turkish when LANG starts with tr.</summary>
		public static SystemLanguage systemLanguage {
			get { return (Environment.GetEnvironmentVariable("LANG") ?? "").StartsWith("tr") ? SystemLanguage.Turkish : SystemLanguage.English; }
		}

		/// <summary>Prints the address and opens nothing.</summary>
		public static void OpenURL(string url){
			Console.WriteLine("Opening " + url);
		}
	}

	public class TextAsset : Object {
		public string text;
	}

	public static class Resources {
		/// <summary>Reads Resources/&lt;path&gt;.txt beside the running program; null when there is none.</summary>
		public static Object Load(string path){
			string file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ".txt");
			return File.Exists(file) ? new TextAsset { name = Path.GetFileName(path), text = File.ReadAllText(file) } : null;
		}
	}

	public class AudioClip : Object {
		/// <summary>Seconds; the host sets it, endless by default.</summary>
		public float length = float.PositiveInfinity;
	}

	public class AudioSource : Behaviour {
		AudioClip acClip;
		double end;
		public float pitch = 1;
		public bool isPlaying { get { return Engine.time < end; } }

		/// <summary>A new clip stops the one playing.</summary>
		public AudioClip clip {
			get { return acClip; }
			set { if(value != acClip) end = 0; acClip = value; }
		}

		public void Play(){
			end = acClip == null ? 0 : Engine.time + acClip.length / pitch;
		}

		public void Stop(){
			end = 0;
		}

		public void PlayOneShot(AudioClip oneShot){
			Engine.oneShots.Add(oneShot);
		}
	}
}

namespace UnityEngine.UI {
	public class Text : Behaviour {
		public string text;
		public Color color = Color.white;
		public TextAnchor alignment;
	}

	public class Button : Behaviour {}

	public class Image : Behaviour {}
}
