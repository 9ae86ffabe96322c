/*
 * xUnit tests that drive Scene through its command words and check Status strings, panel flags and
 * the console log. Each test instance redirects Console to its own log and resets the shared map
 * manager, because GameR's statics outlive scenes. After clears MenuFps1.bStarted, builds a scene,
 * waits out loading and runs each word in order.
 */
using System;
using Xunit;

public class JobTests {
	readonly System.IO.StringWriter log = new();
	Scene scene;

	public JobTests () {
		Console.SetOut(log);
		GameR.mapManager = new();
	}

	string After (string args) {
		MenuFps1.bStarted = false;
		scene = new Scene();
		scene.WaitForLoading();
		foreach (var arg in args.Split())
			scene.Run(arg);
		return scene.Status();
	}

	[Fact]
	public void StartUp () {
		MenuFps1.bStarted = false;
		PlayerRManager.player.blood = 0;
		scene = new Scene();
		Assert.Equal(100f, PlayerRManager.player.blood);
		// Checked before any Update, while the loading panel is still shown.
		Assert.Equal("LOADING 0 menu loading", scene.Status());
		scene.Send("Update");
		Assert.True(MenuFps1.menuScript.at.alpha < 1);
		Assert.Equal("MENU 0 menu", scene.Status());
		// A second scene built without clearing bStarted is expected to start in STORE with wp
		// shown.
		Assert.Equal("STORE 0 menu store", new Scene().Status());
		Assert.True(StoreFps1.storeScript.wp.activeSelf);
	}

	[Fact]
	public void Play () {
		Assert.Equal("MAP 0 store map", After("PlayBtn"));
		Assert.False(StoreFps1.storeScript.tabs[1].activeSelf);
	}

	[Fact]
	public void MapChoice () {
		for (int i = 1; i <= 4; i++)
			Assert.Equal($"MAP {i} menu store", After("ShowMap Map" + i));
		Assert.False(StoreFps1.storeScript.level.activeSelf);
		// Index 4 carries over from the previous After call, because mapManager is reset only per
		// test instance.
		Assert.Equal("MAP 4 menu store", After("ShowMap BackBtn HideMap"));
		// Each scene creates a new AudioSource, so only clicks in this last scene count.
		Assert.Equal(1, GameSoundResR.gameSoundRes.click.timesPlayed);
	}

	[Fact]
	public void ShopAndSetting () {
		Assert.Equal("SETTING 0 menu setting", After("SettingBtn"));
		Assert.Equal("STORE 0 menu store", After("ShopBtn"));
		scene.Send("Update");
		Assert.True(MenuFps1.menuScript.at.alpha < 1);
	}

	[Theory]
	[InlineData("ExitBtn", true)]
	[InlineData("Escape", true)]
	[InlineData("MoreBtn", false)]
	public void ExitBackKeyAndMore (string arg, bool quit) {
		Assert.Equal("EXIT 0 menu exit", After(arg));
		Assert.Equal(quit, ExitFps1.exitScript.quitBtn.activeSelf);
		// The log is fresh for each case, because xUnit builds a new instance per test.
		Assert.Equal(quit, log.ToString().Contains("showAllAds"));
	}

	[Fact]
	public void AndroidAndRewardedAdverts () {
		After("ShareBtn RateBtn Game1 GetFreeCoinsBtn");
		foreach (var asked in new[] { "ShareOther", "rateGame", "OpenDownload " + AdsIds.game1, "ShowRewordAds" })
			Assert.Contains(asked, log.ToString());
	}

	[Fact]
	public void ClicksOnlyInMenuState () => Assert.Equal("STORE 0 menu store", After("ShopBtn ExitBtn"));

	[Fact]
	public void RatePanel () {
		Assert.Equal("RATE 0 menu store map rate", After("ShowMap ShowPlayRate Rate22"));
		Assert.Contains("rateGame", log.ToString());
		Assert.Equal("MAP 0 menu store map", After("ShowMap ShowPlayRate Close22"));
	}

	[Fact]
	public void Move () {
		scene = new Scene();
		scene.Send("Update");
		// One Update at deltaTime 0.1 is expected to move z by 1, compared to three decimal
		// places.
		Assert.Equal(1f, scene.mover.transform.position.z, 3);
	}
}
