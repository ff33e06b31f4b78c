// The start: plays a scene of the game in the terminal, as a player's device would show it.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Program {

	public static void Main(string[] args){
		// The first argument names the scene to open and defaults to StorySelection; the second is
		// a start page, where -1 keeps the scene's own start; int.Parse throws on a non-number.
		Scenes.Load(args.Length > 0 ? args[0] : "StorySelection", args.Length > 1 ? int.Parse(args[1]) : -1);
		Console.WriteLine("1-9 chooses an option, an empty line continues, esc pauses, click clicks, rotate turns the screen.");
		string line;
		// Show runs before each read and gives false once an unknown scene was asked for, which
		// ends the loop, as does the end of input.
		while(Show() && (line = Console.ReadLine()) != null){
			line = line.Trim().ToLowerInvariant();
			KeyCode? key = Scenes.Key(line);
			if(line == "rotate"){
				// Swapping width and height turns 1920x1080 into 1080x1920, so Show reports
				// portrait; Wait then runs frames so the scene sees the new size before the next
				// Show.
				Engine.SetScreen(Screen.height, Screen.width);
				Scenes.Wait();
			}
			else if(key != null)
				Scenes.Press(key.Value);
			else
				Console.WriteLine("Type 1-9, nothing, esc, click or rotate.");
		}
	}

	/// <summary>What a player sees and hears: the page, the game text in its colour, the options as their buttons
	/// show them, the prompt and the sounds.</summary>
	static bool Show(){
		if(Scenes.sUnknownScene != null){
			Console.WriteLine("The game opens the scene " + Scenes.sUnknownScene + ", which this program does not hold.");
			return false;
		}
		IHS_GameManager gm = Scenes.Manager;
		// A page id inside the pages array shows that page's name; any other id, such as -1, shows
		// as the bare number.
		string page = gm.currentPageId >= 0 && gm.currentPageId < gm.pages.Length ? gm.pages[gm.currentPageId].name : gm.currentPageId.ToString();
		Console.WriteLine();
		// Portrait is reported whenever width is not greater than height, so a square screen
		// counts as portrait.
		Console.WriteLine("── " + SceneManager.GetActiveScene().name + ", page " + page + (Screen.width > Screen.height ? "" : ", portrait") + " ──");
		Text text = Scenes.GameText();
		Console.WriteLine(Paint(text.text, text.color));
		foreach(IHS_OptionButton button in Scenes.Options())
			Console.WriteLine("  " + Paint(button.text.text, button.text.color) + (button.button.enabled ? "" : "  (inactive)"));
		Text prompt = Scenes.PressAnyKeyText();
		if(prompt != null)
			Console.WriteLine(Paint(prompt.text, prompt.color));
		// Sounds are the sources playing now plus every one-shot since the last Show.
		string sounds = string.Join(", ", UnityEngine.Object.FindObjectsOfType<AudioSource>().Where(s => s.isPlaying)
			.Select(s => s.clip.name + (s.pitch == 1 ? "" : " at pitch " + s.pitch.ToString("0.00"))).Concat(Engine.oneShots.Select(c => c.name)));
		// Clearing here makes each one-shot appear in just one Show.
		Engine.oneShots.Clear();
		if(sounds != "")
			Console.WriteLine("♪ " + sounds);
		Console.Write("> ");
		return true;
	}

	static string Paint(string s, Color c){
		// An ANSI 24-bit colour code, with each 0–1 channel scaled to 0–255 and truncated (0.5
		// gives 127); <b> and </b> become bold on and off, the code ends with a reset, and null
		// text prints as empty.
		return "\x1b[38;2;" + (int)(c.r * 255) + ";" + (int)(c.g * 255) + ";" + (int)(c.b * 255) + "m"
			+ (s ?? "").Replace("<b>", "\x1b[1m").Replace("</b>", "\x1b[22m") + "\x1b[0m";
	}
}
