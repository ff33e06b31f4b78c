/*
 * Tests state that carries across pages in MadnessInInfiniteLoop. Taking the pistol rewrites
 * options on later pages, and shaving or cutting the face reroutes pages 31 and 76. TV static
 * plays from page 46 to page 54, and death pages recolour the text. MiilGm casts the shared
 * manager to this story's type to reach its audio sources and colours.
 */
using System.Linq;
using MadnessInInfiniteLoop;
using UnityEngine;
using Xunit;

public class MadnessInInfiniteLoopTests : Play {

	/// <summary>
	/// Reads Gm on every use, so after a scene reload it returns the new manager instance rather
	/// than the one held before.
	/// </summary>
	static MIIL_GameManager MiilGm { get { return (MIIL_GameManager)Gm; } }

	static string LastOption(int page){
		return Gm.pages[page].options.Last().sEnglish;
	}

	[Fact]
	public void TakingThePistolAddsTheShootingOptionsAndClosesTheDrawer(){
		Scenes.Load("MadnessInInfiniteLoop", 7);
		Keys("2");
		Assert.Equal(3, Page);
		// Options shows labels with a bold number prefix, so the shooting choice appears as a
		// sixth entry, while option index 3 on page 3 becomes inactive once the pistol is taken.
		Assert.Equal("<b>6.</b> Shoot yourself", Options.Last());
		Assert.False(Gm.pages[3].options[3].bIsActive);
		Assert.Equal(new[] {"Take the metro to work", "Shoot the people in the metro", "Shoot yourself"}, Gm.pages[25].options.Select(o => o.sEnglish));
		Assert.Equal("Shoot your boss", Gm.pages[31].options[2].sEnglish);
		Assert.Equal("Walk", LastOption(21));
		Assert.Equal("Go to the station", LastOption(23));
		Assert.Empty(Gm.pages[12].options);
	}

	[Fact]
	public void Page3sOptions4And5AreNeverUsedUp(){
		Scenes.Load("MadnessInInfiniteLoop", 3);
		Keys("5", "4");
		Assert.Equal(3, Page);
		Keys("4");
		Assert.Equal(7, Page);
		Assert.True(Gm.pages[3].options[4].bIsActive);
	}

	[Fact]
	public void ShavingOrCuttingTheFaceDecidesPages8_31And76(){
		Scenes.Load("MadnessInInfiniteLoop", 31);
		Keys("1");
		Assert.Equal(33, Page);

		Scenes.Load("MadnessInInfiniteLoop", 8);
		Assert.Contains("you need to shave", Text);
		Keys("1");
		Assert.Equal("", Text);
		// The same index is queried in both branches, so the room alone shows which choice was
		// kept: 34 after shaving and 32 after cutting. Page 76 follows with 22 or 18.
		Assert.Equal(34, Gm.pages[31].GetNewRoomByOption(1));
		Assert.Equal(22, Gm.pages[76].GetNextRoom());

		Scenes.Load("MadnessInInfiniteLoop", 8);
		Keys("2");
		Assert.Equal("", Text);
		Assert.False(Gm.pages[8].options[0].bIsActive);
		Assert.Equal(32, Gm.pages[31].GetNewRoomByOption(1));
		Assert.Equal(18, Gm.pages[76].GetNextRoom());
		Assert.Equal("The kids are afraid of you because of what you did on your face.", Gm.pages[76].GetText());
	}

	[Fact]
	public void ThePistolSentencesFollowTheWayToPage76(){
		Scenes.Load("MadnessInInfiniteLoop", 7);
		// These presses walk from page 7 through page 3 to page 14 with the pistol taken, so the
		// pistol sentence is part of page 14's text.
		Keys("2", "5", "3", "", "");
		Assert.Equal(14, Page);
		Assert.Equal("You put your pistol in front of the mirror, as you won't need it anymore.\n\n", Text);
		Keys("", "");
		Assert.Equal(17, Page);
		Assert.Equal("\n\nYou carry your gun at the back of your trousers, it is hidden by your jacket.", Text);
		Keys("");
		Assert.Equal(76, Page);
		Assert.Equal("You overhear one of them say this: <b>\"I watch TV to remember\"</b>.", Text);
		Keys("");
		Assert.Equal(22, Page);
	}

	[Fact]
	public void TheStaticRunsFromTheTvToPage54WhichRemembersTheCrimeAcrossTheReload(){
		Scenes.Load("MadnessInInfiniteLoop", 58);
		Keys("");
		Assert.Equal(60, Page);

		Scenes.Load("MadnessInInfiniteLoop", 45);
		Keys("1");
		Assert.Equal(46, Page);
		Assert.True(MiilGm.asTvStatic.isPlaying);
		Keys("1");
		Assert.Equal(47, Page);
		Keys("", "", "", "", "", "", "");
		Assert.Equal(54, Page);
		Assert.False(MiilGm.asTvStatic.isPlaying);

		// Page 10 is a death page. Two continues reload the scene, giving a new manager that
		// starts at page 0, and page 58 then leads to 61 instead of 60 because the remembered
		// crime outlives the reload. Play's constructor clears that flag before each test.
		Scenes.Load("MadnessInInfiniteLoop", 10);
		MIIL_GameManager before = MiilGm;
		Keys("", "");
		Assert.NotSame(before, MiilGm);
		Assert.Equal(0, Page);
		Assert.Equal(61, MiilGm.pages[58].GetNextRoom());
	}

	[Fact]
	public void DeathPagesTurnTextToTheDeathColourAndPages60And61SetTheirs(){
		foreach(int death in new[] {10, 15, 30}){
			Scenes.Load("MadnessInInfiniteLoop", death);
			Assert.Equal(MiilGm.cDeath, Scenes.GameText().color);
		}
		Scenes.Load("MadnessInInfiniteLoop", 60);
		Assert.Equal(((MIIL_Page_60)Gm.pages[60]).cColor, Scenes.GameText().color);
		Scenes.Load("MadnessInInfiniteLoop", 61);
		Assert.Equal(((MIIL_Page_61)Gm.pages[61]).cPageColor, Scenes.GameText().color);
		// Continuing from page 61 brings the text back to white.
		Keys("");
		Assert.Equal(Color.white, Scenes.GameText().color);
	}
}
