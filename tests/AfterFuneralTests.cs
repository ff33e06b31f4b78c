/*
 * xUnit tests that load AfterFuneral at a chosen page, press keys through Keys and check the
 * resulting page and texts through Page and Gm, all inherited from Play.
 */
using System;
using Xunit;

public class AfterFuneralTests : Play {

	[Fact]
	public void BobsCigarettesRewritePages31And34InTurkishToo(){
		// A LANG starting with tr makes the language Turkish; the variable is process-wide, so it
		// stays set for later tests.
		Environment.SetEnvironmentVariable("LANG", "tr_TR.UTF-8");
		Scenes.Load("AfterFuneral", 10);
		// Option 2 on page 10 takes Bob's cigarettes and leads to room 11.
		Keys("2");
		Assert.Equal("Bob'dan aldığınız paketin yarısını bitiriyorsunuz.", Gm.pages[31].GetText());
		Assert.Equal("", Gm.pages[34].GetText());
	}

	[Theory]
	[InlineData(33, "1")]
	[InlineData(36, "2")]
	[InlineData(37, "1")]
	public void CandlesEnablePage39sFirstOption(int page, string candles){
		Scenes.Load("AfterFuneral", page);
		Keys(candles);
		Assert.Equal(39, Page);
		Keys("1");
		Assert.Equal(45, Page);
	}

	[Fact]
	public void Page45MakesPage44LeadTo32AndReaching51MakesPage45LeadTo54(){
		Scenes.Load("AfterFuneral", 44);
		Keys("");
		Assert.Equal(20, Page);

		Scenes.Load("AfterFuneral", 45);
		Keys("", "");
		Assert.Equal(32, Page);

		Scenes.Load("AfterFuneral", 37);
		// Option 2 on page 37 carries the coffin to page 51, and rooms maps 51 to 45, so one
		// continue lands on 45.
		Keys("2", "");
		Assert.Equal(45, Page);
		Keys("");
		// From 45, once 51 was reached, continuing leads to 54.
		Assert.Equal(54, Page);
	}
}
