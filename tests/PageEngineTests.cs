/*
 * Exercises the page engine shared by the stories through real scenes. It checks what a page
 * shows, how presses and touches move between pages, the quit menu, layout changes when the screen
 * turns, language choice by LANG and the debug click walk. State is read through Play's helpers.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class PageEngineTests : Play {

	[Fact]
	public void StartingAStoryShowsTheStartPageWithItsTextOrItsNumberedOptions(){
		Scenes.Load("AfterFuneral", 31);
		Assert.Equal("31 Page", Gm.GetCurrentPage().name);
		Assert.Equal("You go to the market to buy a new pack of cigarettes, you need them today.", Text);
		Assert.Equal("Touch to continue...", Scenes.PressAnyKeyText().text);
		Assert.Empty(Options);

		// A page with options hides the continue prompt, so PressAnyKeyText returns null here,
		// unlike on the text-only page 31.
		Scenes.Load("AfterFuneral", 10);
		Assert.Equal(new[] {"<b>1.</b> Refuse his offer", "<b>2.</b> Take Bob's cigarettes"}, Options);
		Assert.Null(Scenes.PressAnyKeyText());
	}

	[Fact]
	public void ChoosingAnOptionRunsItsEffectUsesItUpAndShowsItsRoom(){
		Scenes.Load("AfterFuneral", 10);
		Keys("2");
		Assert.Equal(11, Page);
		Assert.False(Gm.pages[10].options[1].bIsActive);
		Assert.True(Gm.pages[10].options[0].bIsActive);
		// The chosen option also changes page 31's text, so an option's effect can reach pages
		// other than its own.
		Assert.Equal("You finish half of the cigarettes you got from Bob.", Gm.pages[31].GetText());
	}

	[Fact]
	public void AnInactiveOptionIsGreyedAndCannotBeChosenAndAPressRightAfterALoadIsDropped(){
		Scenes.Load("AfterFuneral", 39);
		// The first option on page 39 starts inactive and is drawn in its inactive colour, so
		// pressing 1 leaves the page unchanged.
		IHS_OptionButton candles = Scenes.Options()[0];
		Assert.Equal(candles.cInactiveTextColor, candles.text.color);
		Keys("1");
		Assert.Equal(39, Page);

		// Touching the button.
		Scenes.Options()[1].ExecutePress();
		Assert.Equal(40, Page);
		Engine.Press(KeyCode.Return);
		Engine.Frame();
		Assert.Equal(40, Page);

		Scenes.Load("AfterFuneral", 36);
		// Each press of 1 gets its own frame. The first moves the page from 36 to 37, and the
		// second comes right after that page loads, so it is dropped and the page stays at 37.
		for(int press = 0; press < 2; press++){
			Engine.Press(KeyCode.Alpha1);
			Engine.Frame();
			Assert.Equal(37, Page);
		}
	}

	[Fact]
	public void AnyKeyContinuesANegativeNextPageKeepsThePlayerAndTheEndPageEndsTheStory(){
		Scenes.Load("StorySelection", 2);
		// Page 2 has a negative next page, so continuing leaves the player on it.
		Keys("");
		Assert.Equal(2, Page);

		Scenes.Load("AfterFuneral", 53);
		Keys("");
		Assert.Equal(54, Page);
		Keys("");
		Assert.Equal("StorySelection", SceneManager.GetActiveScene().name);
	}

	[Fact]
	public void EscapeOpensTheQuitMenuWhichReturnsToTheLeftPageOrEndsTheStory(){
		Scenes.Load("AfterFuneral", 31);
		Keys("esc");
		Assert.Equal(Gm.quitPageId, Page);
		Assert.Equal("Do you want to quit?", Text);
		Assert.Equal(new[] {"<b>1.</b> Yes", "<b>2.</b> No"}, Options);
		Keys("2");
		Assert.Equal(31, Page);
		// A second escape closes the quit menu and returns to page 31 instead of opening it again.
		Keys("esc", "esc");
		Assert.Equal(31, Page);
		Keys("esc", "1");
		Assert.Equal("StorySelection", SceneManager.GetActiveScene().name);
	}

	[Fact]
	public void TurningTheScreenSwitchesLayoutsAndKeepsTextAndOptions(){
		Scenes.Load("MadnessInInfiniteLoop", 8);
		IHS_Canvas canvas = UnityEngine.Object.FindObjectOfType<IHS_Canvas>();
		string text = Text;
		string[] options = Options;

		// A portrait size swaps the active layout object, and the text and options carry over to
		// the portrait layout.
		Engine.SetScreen(1080, 1920);
		Scenes.Wait();
		Assert.False(canvas.goLandscape.activeSelf);
		Assert.True(canvas.goPortrait.activeSelf);
		Assert.Equal(text, Text);
		Assert.Equal(options, Options);
		// Down to the options at 540, less 1.5 times the text's offset of 40.
		Assert.Equal(480, canvas.txtGameTextPortrait.GetComponent<RectTransform>().sizeDelta.y);

		Engine.SetScreen(1920, 1080);
		Scenes.Wait();
		Assert.True(canvas.goLandscape.activeSelf);
		Assert.Equal(options, Options);
	}

	[Fact]
	public void ATurkishDeviceShowsTurkishTexts(){
		// This overrides Play's English default for this test only, since the constructor sets
		// LANG again before each test.
		Environment.SetEnvironmentVariable("LANG", "tr_TR.UTF-8");
		Scenes.Load("AfterFuneral", 31);
		Assert.Equal("Markete gidip sigara alıyorsunuz, bugün onlara ihtiyacınız var.", Text);
		Assert.Equal("Devam etmek için dokunun...", Scenes.PressAnyKeyText().text);
		Keys("esc");
		Assert.Equal("Çıkmak istiyor musunuz?", Text);
		Assert.Equal(new[] {"<b>1.</b> Evet", "<b>2.</b> Hayır"}, Options);

		Scenes.Load("MadnessInInfiniteLoop", 76);
		Assert.Equal("Yanlarından geçerken kulak misafiri oluyorsunuz, <b>\"Hatırlamak için televizyon izliyorum\"</b>.", Text);
	}

	[Fact]
	public void TheDebugWalkShowsTheNextPageOnEachClickOnly(){
		Scenes.Load("AfterFuneral", 10);
		Gm.bDebugCheckAllPagesWithClick = true;
		// With the debug flag set, each click moves one page (10 to 11 to 12), while a plain
		// continue is ignored.
		Keys("click", "click");
		Assert.Equal(12, Page);
		Keys("");
		Assert.Equal(12, Page);
	}
}
