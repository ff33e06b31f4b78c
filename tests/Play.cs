using System;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine stand-in holds one scene at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts on a landscape English device with no crime remembered, and plays the example's scenes
/// with keys as a player presses them.
/// </summary>
public abstract class Play {

	protected Play(){
		Environment.SetEnvironmentVariable("LANG", "en_US.UTF-8");
		Engine.SetScreen(1920, 1080);
		Engine.oneShots.Clear();
		MadnessInInfiniteLoop.MIIL_GameManager.bDoWeRememberOurCrime = false;
	}

	protected static IHS_GameManager Gm { get { return Scenes.Manager; } }
	protected static int Page { get { return Gm.currentPageId; } }
	protected static string Text { get { return Scenes.GameText().text; } }
	protected static string[] Options { get { return Scenes.Options().Select(b => b.text.text).ToArray(); } }

	/// <summary>Words as the example reads them: a digit, "" to continue, esc, click.</summary>
	protected static void Keys(params string[] words){
		foreach(string word in words)
			Scenes.Press(Scenes.Key(word).Value);
	}
}
