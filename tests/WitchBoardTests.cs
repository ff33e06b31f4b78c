/*
 * Tests page 49 of WitchBoard. The first continue swaps the baby sounds and starts a kick pitched
 * between 0.9 and 1.1. The first two presses of 1 return to page 49 with a new pitch, and the
 * third leads to page 50 and stops the dying sound.
 */
using UnityEngine;
using WitchBoard;
using Xunit;

public class WitchBoardTests : Play {

	[Fact]
	public void Page49KicksBackTwiceThenLeadsTo50AsTheSoundsTurnOnAndOff(){
		Scenes.Load("WitchBoard", 48);
		WB_GameManager wbGm = (WB_GameManager)Gm;
		AudioSource kick = ((WB_Page_49)Gm.pages[49]).asKick;
		Assert.True(wbGm.asBabyCry.isPlaying);
		Keys("");
		Assert.True(wbGm.asBabyDying.isPlaying);
		Assert.False(wbGm.asBabyCry.isPlaying);
		Assert.True(kick.isPlaying);
		Assert.InRange(kick.pitch, 0.9f, 1.1f);
		float pitch = kick.pitch;

		Keys("1");
		Assert.Equal(49, Page);
		Assert.NotEqual(pitch, kick.pitch);
		Keys("1");
		Assert.Equal(49, Page);
		Keys("1");
		Assert.Equal(50, Page);
		Assert.False(wbGm.asBabyDying.isPlaying);
		Assert.True(((WB_Page_50)Gm.pages[50]).asKick.isPlaying);

		Keys("");
		Assert.Equal(51, Page);
		Assert.False(wbGm.asClown.isPlaying);
		Assert.False(wbGm.asRadio.isPlaying);
	}
}
