/*
 * Checks story-specific page behaviour in the EvilBeneathTheGround scene: routing that depends on
 * whether the key was taken, red text starting from page 45, and page 17's sound. Each test loads
 * the scene at a page, drives it with Play's Keys and reads page state through Gm.
 */
using EvilBeneathTheGround;
using UnityEngine;
using Xunit;

public class EvilBeneathTheGroundTests : Play {

	[Fact]
	public void TakingTheKeyLeadsPage20ToTheWomanWhoIsThenSaved(){
		Scenes.Load("EvilBeneathTheGround", 19);
		Keys("1");
		// Taking the key plays exactly one one-shot named Key, and Play's constructor clears
		// oneShots before each test, so only this test's sounds are counted.
		Assert.Equal("Key", Assert.Single(Engine.oneShots).name);
		Assert.Equal("", Gm.pages[19].GetText());
		Keys("2");
		Assert.Equal(24, Page);
		Assert.Equal(26, Gm.pages[23].GetNextRoom());
	}

	[Fact]
	public void WithoutTheKeyTheBodiesLeadTo22AndPage23RoutesByTheKey(){
		Scenes.Load("EvilBeneathTheGround", 21);
		Keys("1");
		Assert.Equal(22, Page);
		Scenes.Load("EvilBeneathTheGround", 20);
		Keys("2");
		Assert.Equal(22, Page);
		Keys("");
		Assert.Equal(23, Page);
		Assert.Equal("", Gm.pages[22].GetText());
		Assert.Equal("", Gm.pages[24].GetText());
		Keys("");
		Assert.Equal(22, Page);

		Scenes.Load("EvilBeneathTheGround", 19);
		Keys("1", "1", "2");
		Assert.Equal(23, Page);
		Keys("");
		Assert.Equal(24, Page);
		Scenes.Load("EvilBeneathTheGround", 19);
		Keys("1", "1", "1");
		Assert.Equal(24, Page);
	}

	[Fact]
	public void Page45TurnsAllTextRedForTheNextPagesToo(){
		Scenes.Load("EvilBeneathTheGround", 44);
		Keys("");
		Assert.Equal(Color.red, Scenes.GameText().color);
		Assert.Equal(Color.red, Scenes.PressAnyKeyText().color);
		Keys("");
		Assert.Equal(46, Page);
		Assert.Equal(Color.red, Scenes.GameText().color);
	}

	[Fact]
	public void Page17sOptionsRunNoEffectAndSilenceItsSound(){
		// The page's sound is already playing once the page loads.
		Scenes.Load("EvilBeneathTheGround", 17);
		AudioSource audio = Gm.GetComponent<AudioSource>();
		Assert.True(audio.isPlaying);
		// Choosing option 1 stops the sound but keeps the player on page 17, and the option stays
		// active.
		Keys("1");
		Assert.Equal(17, Page);
		Assert.False(audio.isPlaying);
		Assert.True(Gm.pages[17].options[0].bIsActive);
	}
}
