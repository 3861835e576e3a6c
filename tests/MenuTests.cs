/*
 * Runs the menu script through the example's MENU scene, one test per screen or button. xUnit
 * makes a new instance for each test, so the constructor resets the static state that outlives
 * instances, redirects the console into a fresh log and rebuilds the scene. Tests then click
 * buttons by name through Program.Click, run frames with Program.Wait or Player.RunFrame, and
 * assert on object positions, texture visibility, PlayerPrefs and the text written to the log. Ad
 * and store calls are checked only by counting lines in that log.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

// the engine stand-in's state is static
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// The menu's screens and buttons, clicked through the example's MENU scene as Start joins it.
public class MenuTests {

	/// <summary>
	/// Holds all console output from the constructor onward; each test gets its own writer, so
	/// counts start at zero.
	/// </summary>
	StringWriter log = new StringWriter();

	/// <summary>
	/// The statics are reset first because an earlier test leaves its values behind, e.g.
	/// selectedlevl "3" or Next_Level 4, and the first frame of the next menu would read them.
	/// </summary>
	public MenuTests() {
		// Tests expect unset keys to read 0 or "", e.g. TotalScore 0 and NoAds "" in the pack
		// test.
		PlayerPrefs.DeleteAll();
		menu.Is_CamAtLevelComp = false;
		menu.Is_CamAtUpgrade = false;
		menu.soundbool = true;
		menu.packchoosebool = false;
		menu.selectedlevl = null;
		menu.carcount = 1;
		position.Next_Level = 0;
		loading.leveltogo = null;
		// The interstitial tests measure their 60-second waits from this zero.
		TestTimer.time1 = 0;
		// The sound test expects volume 1 again after muting and unmuting.
		AudioListener.volume = 1;
		Console.SetOut(log);
		Program.BuildScene();
	}

	/// <summary>
	/// BuildScene names each object after its menu field, so a button's name is the field's name.
	/// </summary>
	static GUITexture Texture(string name) {
		return GameObject.Find(name).guiTexture;
	}

	static Transform Place(string name) {
		return GameObject.Find(name).transform;
	}

	/// <summary>
	/// One frame, after which the tests check what the menu set on its first frame.
	/// </summary>
	static void StartMenu() {
		Player.RunFrame(Program.Frame);
	}

	int Count(string text) {
		return Regex.Matches(log.ToString(), Regex.Escape(text)).Count;
	}

	/// <summary>
	/// Exactly one of the ten dots may be enabled, the one for level; a level outside 1 to 10 would
	/// require all ten off.
	/// </summary>
	static void AssertOnlyDotLit(int level) {
		for (int n = 1; n <= 10; n++)
			Assert.Equal(n == level, Texture("levelselectbtn" + n + "color").enabled);
	}

	[Fact]
	public void StartGivesANewProfileCar1AndLevel1WithTheOtherLevelsLocked() {
		// Set before the first frame so the coins text shows it.
		PlayerPrefs.SetInt(GameEnums.TotalScore, 1234);
		StartMenu();
		Assert.Equal(1, PlayerPrefs.GetInt(GameEnums.gamelevels));
		Assert.Equal(1, PlayerPrefs.GetInt(GameEnums.carunlock1));
		for (int n = 2; n <= 10; n++)
			Assert.True(Texture("lock" + n).enabled);
		Assert.Equal("1234", GameObject.Find("coinstext").GetComponent<GUIText>().text);
	}

	// levellock
	[Fact]
	public void LevelLockShowsTheLocksOfLevelsNotYetOpen() {
		PlayerPrefs.SetInt(GameEnums.gamelevels, 4);
		StartMenu();
		for (int n = 2; n <= 10; n++)
			Assert.Equal(n > 4, Texture("lock" + n).enabled);
	}

	[Fact]
	public void MainPlayBringsInTheMainMenuAndMovesTheCamera() {
		// The panel starts off screen and the camera target far away, so the asserts can see both
		// move.
		Place("mainmenugui").position = new Vector3(0, -0.76f, 0);
		Place("firstcammove").position = new Vector3(30, 0, 0);
		Program.Click("mainplaybtn");
		Program.Wait(3);
		Assert.Equal(0, Place("mainmenugui").position.y);
		Assert.Equal(-0.76f, Place("firstplaybtn").position.y);
		Assert.Equal(new Vector3(17.57403f, 8.57f, 72.42f), Place("title").position);
		Assert.False(Texture("mainplaybtn").enabled);
		Assert.True(Place("Main Camera").position.x > 29);
	}

	[Fact]
	public void MenuPlayOpensTheLevelSelectWithAnInterstitialEvery60Seconds() {
		Program.Click("menuplaybtn");
		Assert.Equal(-0.76f, Place("mainmenugui").position.y);
		Assert.Equal(-0.88f, Place("levelselectiong").position.y);
		Assert.True(Texture("lock2").enabled);
		Assert.Equal(0, Count("Appodeal"));
		// The ad comes after a delay: none right at the click, one after 1.3 seconds.
		Program.Wait(1.3f);
		Assert.Equal(1, Count("Appodeal"));

		// After 60 seconds (1800 frames of 1/30) the next click shows an ad at once and restarts
		// the timer, and the delayed one makes three.
		Program.Wait(60);
		Program.Click("menuplaybtn");
		Assert.Equal(2, Count("Appodeal"));
		Assert.True(TestTimer.time1 < 1);
		Program.Wait(1.3f);
		Assert.Equal(3, Count("Appodeal"));
	}

	[Fact]
	public void NoAdsShowsNoInterstitial() {
		// Even past the 60 seconds and the 1.3-second delay, no ad line may appear.
		PlayerPrefs.SetString("NoAds", "true");
		Program.Wait(61);
		Program.Click("menuplaybtn");
		Program.Wait(1.3f);
		Assert.Equal(0, Count("Appodeal"));
	}

	[Fact]
	public void NextAndTheDotsBrowseTheLevels() {
		Program.Click("menuplaybtn");
		Program.Click("LevelSelNext");
		// Compared to four decimals; the expected x is -6 minus the level: 2 gives -8, 7 gives
		// -13, and 10 gives -16 further down.
		Assert.Equal(-8f, Place("levelsandlocks").position.x, 4);
		AssertOnlyDotLit(2);
		Program.Click("levelselectbtn7");
		Assert.Equal(-13f, Place("levelsandlocks").position.x, 4);
		AssertOnlyDotLit(7);
		Program.Click("LevelSelPrev");
		AssertOnlyDotLit(6);
	}

	// LevelTween
	[Fact]
	public void LevelTweenStaysWithin1And10AndDimsTheArrowAtEitherEnd() {
		Program.Click("menuplaybtn");
		Program.Click("LevelSelPrev");
		AssertOnlyDotLit(1);
		// Alpha 0.2 marks the arrow that can go no further, 0.5 an active one.
		Assert.Equal(0.2f, Texture("LevelSelPrev").color.a);
		Assert.Equal(0.5f, Texture("LevelSelNext").color.a);
		Program.Click("LevelSelNext");
		Assert.Equal(0.5f, Texture("LevelSelPrev").color.a);
		Assert.Equal(0.5f, Texture("LevelSelNext").color.a);
		Program.Click("levelselectbtn10");
		// Next at level 10 keeps level 10 and x at -16.
		Program.Click("LevelSelNext");
		AssertOnlyDotLit(10);
		Assert.Equal(-16f, Place("levelsandlocks").position.x, 4);
		Assert.Equal(0.5f, Texture("LevelSelPrev").color.a);
		Assert.Equal(0.2f, Texture("LevelSelNext").color.a);
	}

	[Fact]
	public void LevelBackReturnsToTheMainMenu() {
		Program.Click("menuplaybtn");
		Program.Click("levelback");
		Assert.Equal(0, Place("mainmenugui").position.y);
		Assert.Equal(0.25f, Place("levelselectiong").position.y);
		Assert.Equal(1.17f, Place("levelselectdots").position.y);
	}

	[Fact]
	public void SettingsOpenAndCloseAndMoreGamesOpensTheStore() {
		Program.Click("settingsbtn");
		Assert.Equal(-0.76f, Place("mainmenugui").position.y);
		Assert.Equal(-0.72f, Place("settingscreen").position.y);
		Program.Click("optionsback");
		Assert.Equal(0, Place("mainmenugui").position.y);
		Assert.Equal(0.22f, Place("settingscreen").position.y);
		Program.Click("moregames");
		Program.Click("settingmoregames");
		// Both more-games buttons write the same store line, hence two.
		Assert.Equal(2, Count("open market://search?q=pub:Bluefin Studio"));
	}

	// togglersound
	[Fact]
	public void SoundTapMutesThenUnmutes() {
		// Click aims by screen position, so the second click lands on the same spot even though
		// soundon is hidden by then.
		Program.Click("soundon");
		Assert.Equal(0, AudioListener.volume);
		Assert.True(Texture("soundoff").enabled);
		Assert.False(Texture("soundon").enabled);
		Program.Click("soundon");
		Assert.Equal(1, AudioListener.volume);
		Assert.True(Texture("soundon").enabled);
		Assert.False(Texture("soundoff").enabled);
	}

	[Fact]
	public void AnOpenLevelLeadsToTheGarageAndALockedOneDoesNothing() {
		PlayerPrefs.SetInt(GameEnums.gamelevels, 3);
		Program.Click("menuplaybtn");
		// With three levels open, level 4 sets no level and leaves the garage at 0.
		Program.Click("level4img");
		Assert.Null(menu.selectedlevl);
		Assert.Equal(0, Place("upgardescreen").position.y);
		Program.Click("level3img");
		Assert.Equal("3", menu.selectedlevl);
		// The chosen level is kept twice: as the string "3" in the static and as int 3 in
		// PlayerPrefs.
		Assert.Equal(3, PlayerPrefs.GetInt("Level"));
		Assert.Equal(-0.39f, Place("upgardescreen").position.y);
		Assert.Equal(0.25f, Place("levelselectiong").position.y);
	}

	// lockstatus
	[Fact]
	public void CarButtonsShowSelectedForAnOwnedCarAndPriceForAnother() {
		// Car 4 is owned, car 3 is not, so they show the two states of the select buttons.
		PlayerPrefs.SetInt(GameEnums.carunlock4, 1);
		Program.Click("carbtn3");
		Assert.Equal(3, menu.carcount);
		Assert.True(Texture("car3details").enabled);
		Assert.True(Texture("car3coins").enabled);
		Assert.True(Texture("select").gameObject.activeInHierarchy);
		Assert.False(Texture("selected").gameObject.activeInHierarchy);
		Program.Click("carbtn4");
		Assert.False(Texture("car4coins").enabled);
		Assert.True(Texture("selected").gameObject.activeInHierarchy);
		Assert.False(Texture("select").gameObject.activeInHierarchy);
	}

	[Fact]
	public void SelectBuysTheShownCarWithCoins() {
		PlayerPrefs.SetInt(GameEnums.TotalScore, 150000);
		Program.Click("carbtn3");
		Program.Click("select");
		// Car 3 costs 150000 - 80000 = 70000; the second press on an owned car charges nothing.
		Assert.Equal(80000, PlayerPrefs.GetInt(GameEnums.TotalScore));
		Assert.Equal(1, PlayerPrefs.GetInt(GameEnums.carunlock3));
		Assert.True(Texture("selected").gameObject.activeInHierarchy);
		Program.Click("select");
		Assert.Equal(80000, PlayerPrefs.GetInt(GameEnums.TotalScore));
	}

	// NoMoney
	[Fact]
	public void TooFewCoinsShowTheMessageForTwoSecondsAndThePacks() {
		PlayerPrefs.SetInt(GameEnums.TotalScore, 199999);
		// Put off screen so the move to 0 shows the packs opened.
		Place("packobjects").position = new Vector3(0, -1.01f, 0);
		Program.Click("carbtn5");
		Program.Click("select");
		Assert.Equal(199999, PlayerPrefs.GetInt(GameEnums.TotalScore));
		Assert.Equal(0, PlayerPrefs.GetInt(GameEnums.carunlock5));
		Assert.True(Texture("notenoufghmoney").enabled);
		Assert.Equal(0, Place("packobjects").position.y);
		// Still shown after 1.8 seconds and gone once 2.0 have passed, to the nearest 1/30 frame.
		Program.Wait(1.8f);
		Assert.True(Texture("notenoufghmoney").enabled);
		Program.Wait(0.2f);
		Assert.False(Texture("notenoufghmoney").enabled);
	}

	[Fact]
	public void JerseyButtonsDressTheShownCarsPlayer() {
		Place("jersey").position = new Vector3(0, -0.72f, 0);
		Program.Click("carbtn2");
		Program.Click("jerseychoosebtn");
		Assert.Equal(0, Place("jersey").position.y);
		Program.Click("Jerseybtn4");
		// Material names come from BuildScene, which names each Material after its field; only car
		// 2's player gets one, car 1's stays null.
		Assert.Equal("jersey4", GameObject.Find("playerjersey2").renderer.material.name);
		Assert.Null(GameObject.Find("playerjersey1").renderer.material);
		Assert.Equal(4, PlayerPrefs.GetInt("jersey"));
	}

	[Fact]
	public void HelmetButtonsDressAllFivePlayers() {
		Place("helmet").position = new Vector3(0, -0.72f, 0);
		Program.Click("helmetchoosebtn");
		Assert.Equal(0, Place("helmet").position.y);
		Program.Click("helmetbtn3");
		for (int n = 1; n <= 5; n++)
			Assert.Equal("helmet3", GameObject.Find("playerhelmet" + n).renderer.material.name);
		Assert.Equal(3, PlayerPrefs.GetInt("Helmet"));
	}

	[Fact]
	public void CarListAndCoinPacksTakeTurns() {
		Place("cars").position = new Vector3(0, -0.72f, 0);
		Program.Click("carbtn3");
		Program.Click("carchoosenbtn");
		Assert.Equal(0, Place("cars").position.y);
		Assert.True(Texture("car1details").enabled);
		Assert.True(Texture("selected").gameObject.activeInHierarchy);
		Program.Click("packchoosebtn");
		Assert.Equal(0, Place("packobjects").position.y);
		Assert.Equal(-0.72f, Place("cars").position.y);
		// The play button is hidden while the packs are shown.
		Assert.False(Texture("gameplaybtn").enabled);
		Program.Click("carchoosenbtn");
		Assert.Equal(-1.01f, Place("packobjects").position.y);
		Program.Click("coinsplus");
		Assert.Equal(0, Place("packobjects").position.y);
		Assert.False(Texture("select").enabled);
	}

	[Fact]
	public void GamePlayWithAnOwnedCarLoadsTheSelectedLevel() {
		PlayerPrefs.SetInt(GameEnums.gamelevels, 2);
		Program.Click("level2img");
		Program.Click("gameplaybtn");
		// The menu only names the level and moves to LOADING; PlayLoading then plays that scene,
		// whose script loads LEVEL2.
		Assert.Equal("LEVEL2", loading.leveltogo);
		Assert.Equal("LOADING", Application.loadedLevelName);
		Program.PlayLoading();
		Assert.Equal("LEVEL2", Application.loadedLevelName);
	}

	[Fact]
	public void GamePlayWithACarNotOwnedLoadsNothing() {
		// A new profile owns only car 1, so car 2 blocks play.
		Program.Click("level1img");
		Program.Click("carbtn2");
		Program.Click("gameplaybtn");
		Assert.Null(loading.leveltogo);
		Assert.Equal("MENU", Application.loadedLevelName);
	}

	[Fact]
	public void UpgradeBackReturnsToTheLevelSelect() {
		Program.Click("level1img");
		Program.Click("upgradeback");
		Assert.Equal(-0.88f, Place("levelselectiong").position.y);
		Assert.Equal(0, Place("upgardescreen").position.y);
		// The clip's name is the menu field BuildScene named it after.
		Assert.Equal("MenuAudio1", Place("Main Camera").gameObject.audio.clip.name);
		Assert.True(Texture("select").gameObject.activeInHierarchy);
		Assert.False(Texture("selected").gameObject.activeInHierarchy);
	}

	[Fact]
	public void UpgradeCosts5000CoinsOnlyWhileCar2IsShown() {
		// 6000 - 5000 = 1000: nothing while car 1 is shown, one charge for car 2, and the second
		// press with 1000 left takes nothing.
		PlayerPrefs.SetInt(GameEnums.TotalScore, 6000);
		Program.Click("carbtn1");
		Program.Click("upbuybtn");
		Assert.Equal(6000, PlayerPrefs.GetInt(GameEnums.TotalScore));
		Program.Click("carbtn2");
		Program.Click("upbuybtn");
		Program.Click("upbuybtn");
		Assert.Equal(1000, PlayerPrefs.GetInt(GameEnums.TotalScore));
	}

	[Fact]
	public void PackButtonsAskTheBillingAndOnlyAPaidAnswerGrants() {
		List<string> failed = new List<string>();
		Action<string> listener = sku => failed.Add(sku);
		// The event is static, so the listener is removed before asserting, or it would keep
		// collecting in later tests.
		GoogleIAB.purchaseFailedEvent += listener;
		foreach (string button in new[] {"packnoaddbuy", "boosterpackbuy", "propackbuy", "superpackbuy", "megapackbuy"})
			Program.Click(button);
		GoogleIAB.purchaseFailedEvent -= listener;
		Assert.Equal(new[] {"noads", "boosterpack", "propack", "supercoinspack", "megapack"}, failed);
		Assert.Equal(0, PlayerPrefs.GetInt(GameEnums.TotalScore));
		Assert.Equal("", PlayerPrefs.GetString("NoAds"));

		// Each call grants exactly one paid answer; the super pack adds 150000, and no-ads sets
		// "true" without adding coins.
		GoogleIAB.answerNextPaid();
		Program.Click("superpackbuy");
		Assert.Equal(150000, PlayerPrefs.GetInt(GameEnums.TotalScore));
		GoogleIAB.answerNextPaid();
		Program.Click("packnoaddbuy");
		Assert.Equal("true", PlayerPrefs.GetString("NoAds"));
		Assert.Equal(150000, PlayerPrefs.GetInt(GameEnums.TotalScore));
	}

	[Fact]
	public void BackFromAFinishedRaceOpensTheLevelSelectAtTheNextLevel() {
		// Both race flags are read on the menu's first frame, so they are set before StartMenu.
		menu.Is_CamAtLevelComp = true;
		position.Next_Level = 4;
		Place("playcammove").position = new Vector3(0, 0, 40);
		StartMenu();
		AssertOnlyDotLit(4);
		// This path leaves the strip at -10.375, not the -10 that Next reaches for level 4.
		Assert.Equal(-7.16f - 3.215f, Place("levelsandlocks").position.x, 4);
		Assert.Equal(-0.88f, Place("levelselectiong").position.y);
		Program.Wait(3);
		Assert.True(Place("Main Camera").position.z > 39);
	}

	[Fact]
	public void BackFromARaceToTheGarageShowsTheGarage() {
		menu.Is_CamAtUpgrade = true;
		StartMenu();
		Assert.Equal(-0.39f, Place("upgardescreen").position.y);
		Assert.Equal(-0.03f, Place("helmetandjersey").position.y);
		Assert.Equal(0.87f, Place("gameplayobject").position.x);
	}

	[Fact]
	public void EachFrameTheCameraEasesTowardItsPlaceAndTheCoinsAreShown() {
		Place("levelcammove").position = new Vector3(10, 0, 0);
		PlayerPrefs.SetInt(GameEnums.gamelevels, 1);
		Program.Click("level1img");
		float x = Place("Main Camera").position.x;
		Player.RunFrame(Program.Frame);
		// Each frame the camera covers Frame × 1.5 = 0.05 of the distance left: from x 0 toward 10
		// it reaches 0.5.
		Assert.Equal(x + (10 - x) * Program.Frame * 1.5f, Place("Main Camera").position.x, 4);
		// The coins text is refreshed on every frame, not only at start.
		PlayerPrefs.SetInt(GameEnums.TotalScore, 777);
		Player.RunFrame(Program.Frame);
		Assert.Equal("777", GameObject.Find("coinstext").GetComponent<GUIText>().text);
	}
}
