/*
 * Tests the story selection scene. Options are centred, and picking a story leaves its option
 * active. Escape goes back to the cover and then to the Language scene. The manager's calls to
 * open the social page and hide both continue prompts are also checked.
 */
using System;
using System.IO;
using StorySelection;
using UnityEngine;
using Xunit;

public class StorySelectionTests : Play {

	[Fact]
	public void TheCoverLeadsToTheStoriesAndEscapeGoesBackOrToTheLanguageScene(){
		Scenes.Load("StorySelection");
		Assert.All(Scenes.Options(), button => Assert.Equal(TextAnchor.MiddleCenter, button.text.alignment));
		Keys("3");
		Assert.Equal(3, Page);
		Assert.True(Gm.pages[0].options[2].bIsActive);
		Keys("esc");
		Assert.Equal(0, Page);
		Keys("esc");
		Assert.Equal("Language", Scenes.sUnknownScene);
	}

	[Fact]
	public void TheFacebookPageOpensItsAddressAndBothPromptsCanBeHidden(){
		Scenes.Load("StorySelection", 1);
		IHS_StorySelectionManager manager = (IHS_StorySelectionManager)Gm;
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter();
		// Console output is captured only while the page is opened and then restored, so the
		// printed address can be checked.
		Console.SetOut(output);
		manager.OpenFacebookPage();
		Console.SetOut(console);
		Assert.Contains("https://social.example/page/", output.ToString());

		manager.DisablePressAnyKeyTexts();
		IHS_Canvas canvas = UnityEngine.Object.FindObjectOfType<IHS_Canvas>();
		Assert.False(canvas.txtPressAnyKeyLandscape.gameObject.activeSelf);
		Assert.False(canvas.txtPressAnyKeyPortrait.gameObject.activeSelf);
	}
}
