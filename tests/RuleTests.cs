/*
 * Checks the rules and edge cases under each job, grouped by script: level picker defaults and
 * timing, gun shop refusals, currency conversion and arrow ends, hunt failure, pausing and end
 * buttons, and the looped effect's timer. Each class starts from Play's fresh state; HuntRules
 * builds its hunt through Hunt, which sets the zebra picker's statics directly instead of running
 * the picker.
 */
using UnityEngine;
using Xunit;

// The rules and branches the jobs rest on, each path once.
public class LevelPickerRules : Play
{
	[Fact]
	public void LetshuntWithNoLevelPickedPlaysLevelOne()
	{
		// No lvN pressed: Start left LionLevel 0 and Letshunt raises it to 1.
		Run("LevelSelection2", "Letshunt", "wait:5.1");
		Assert.Equal(1, LevelSelection2.LionLevel);
		Assert.Equal("lv-2", Application.levelAskedFor);
	}

	[Fact]
	public void LevelFiveAsksForTheFirstStageAfterFiveSecondsNotBefore()
	{
		// Level 5 is the top of the 1-to-5 range, so "lv-2"; 4.9 s falls short of the wait.
		Run("LevelSelection4", "lv5", "Letshunt", "wait:4.9");
		Assert.Null(Application.levelAskedFor);
		Steps("wait:0.2");
		Assert.Equal("lv-2", Application.levelAskedFor);
	}

	[Fact]
	public void EscapeAsksForTheStartMenu()
	{
		// The first wait runs Start, so audioSource is set before Escape; the key is held only for
		// the next frame, whose Update sees it.
		Run("LevelSelection5", "wait:0.1", "Escape", "wait:0.1");
		Assert.Equal("Startmenu", Application.levelAskedFor);
	}
}

public class GunShopRules : Play
{
	[Fact]
	public void TooFewCoinsOpensUnabletoBuyPanelAndTakesNothing()
	{
		// Hiding the panel first makes its showing the check; three lefts reach a gun that 9999
		// coins cannot buy, and neither the coins nor the Sniper flag change.
		Run("GunSeletion", "Totalcoin=9999", "-UnabletoBuyPanel", "arrowleft", "arrowleft", "arrowleft", "wait:0.1", "Buyguns");
		Assert.True(On("UnabletoBuyPanel"));
		Assert.Equal(9999, PlayerPrefs.GetInt("Totalcoin"));
		Assert.Equal(0, PlayerPrefs.GetInt("Sniper"));
	}

	[Fact]
	public void AnOwnedGunIsNotCharged()
	{
		// Sgun=1 marks the gun two lefts away as owned, so Buyguns takes no coins.
		Run("GunSeletion", "Totalcoin=5000", "Sgun=1", "arrowleft", "arrowleft", "wait:0.1", "Buyguns");
		Assert.Equal(5000, PlayerPrefs.GetInt("Totalcoin"));
	}

	[Fact]
	public void ConvertingPaysCoinsAndWithNoneOpensThatStore()
	{
		// 25 cash and 7 gold convert to 240 coins and leave both at 0; pressing again with none
		// opens the matching store panel instead.
		Run("GunSeletion", "Totalcash=25", "Totalgold=7", "-BuyCashPanel", "-BuyGoldPanel", "CashToCoin", "GoldToCoin");
		Assert.Equal(240, PlayerPrefs.GetInt("Totalcoin"));
		Assert.Equal(0, PlayerPrefs.GetInt("Totalcash") + PlayerPrefs.GetInt("Totalgold"));
		Assert.False(On("BuyCashPanel") || On("BuyGoldPanel"));
		Steps("CashToCoin");
		Assert.True(On("BuyCashPanel") && !On("converterpanel"));
		Steps("GoldToCoin");
		Assert.True(On("BuyGoldPanel"));
		Steps("BackbuyCoin", "buyCoin");
		Assert.True(On("BuyCoinPanel") && !On("BuyCashPanel") && !On("BuyGoldPanel") && !On("UnabletoBuyPanel"));
	}

	[Fact]
	public void TheArrowsStopAtBothEnds()
	{
		// The first gun shown is DubbleBarel with only the left arrow on; four lefts reach Ms200
		// at the far end, priced 50000.
		Run("GunSeletion", "wait:0.1");
		Assert.True(On("DubbleBarel") && On("LeftArrow") && !On("RightArrow"));
		Steps("arrowleft", "arrowleft", "arrowleft", "arrowleft", "wait:0.1");
		Assert.True(On("Ms200") && !On("LeftArrow") && On("RightArrow"));
		Assert.Equal("50000", Text("gunsprizetext"));
		Steps("arrowright", "wait:0.1");
		Assert.True(On("Sniper"));
	}

	[Fact]
	public void SelectOnALockedGunOpensPleasebuy()
	{
		// select on the locked gun two lefts away opens Pleasebuy and asks for no scene;
		// firstWeapon ends at 3.
		Run("GunSeletion", "-Pleasebuy", "arrowleft", "arrowleft", "wait:0.1", "select");
		Assert.True(On("Pleasebuy"));
		Assert.Null(Application.levelAskedFor);
		Assert.Equal(3, PlayerWeapons.firstWeapon);
	}
}

public class HuntRules : Play
{
	// The zebra's level 4 needs three friends and has four enemies.
	void Hunt()
	{
		// Sets the statics the zebra picker would leave, without running it: level 4 and the hunt
		// flag.
		LevelSelection4.Zebra = 4;
		LevelSelection4.scene4 = true;
		// One placed Enemy and three Friends; end and pause objects are hidden so their showing
		// can be checked, and 0.5 s lets Start and a few Updates run.
		Run("Gamecontroller2", "M4+WeaponBehavior", "ShootGun+WeaponBehavior", "M200+WeaponBehavior", "DubbleBarel+WeaponBehavior", "Sniper+WeaponBehavior",
			"-cleared", "-failed", "-paused", "+Enemy", "+Friend", "+Friend", "+Friend", "wait:0.5");
	}

	[Fact]
	public void AFriendLostFailsTheLevel()
	{
		Hunt();
		// Hiding one tagged Friend fails the level within two frames and stops time.
		Steps("-Friend", "wait:0.2");
		Assert.True(On("failed") && !On("cleared") && !On("Control"));
		Assert.Equal(0, Time.timeScale);
	}

	[Fact]
	public void HealthEmptyWithEnemiesAliveFailsTheLevel()
	{
		Hunt();
		// Set straight on the field's Image, with no step; lv34, the flag clearing level 4 saves,
		// stays 0.
		Field<UnityEngine.UI.Image>("healthbar").fillAmount = 0;
		Steps("wait:0.2");
		Assert.True(On("failed"));
		Assert.Equal(0, PlayerPrefs.GetInt("lv34"));
	}

	[Fact]
	public void PausingHoldsTheClearTimer()
	{
		Hunt();
		// Unpaused seconds are 1 + 1.9 = 2.9 before the check and 3.2 after, matching the
		// 2.9-to-3.9 window in the job test; the five paused seconds count for nothing.
		Steps("-Enemy", "wait:1", "Paused", "wait:5");
		Assert.True(On("paused") && !On("cleared") && !Field<RadarSystem>("radarSyatem").enabled);
		Steps("resume", "wait:1.9");
		Assert.False(On("cleared"));
		Steps("wait:0.3");
		Assert.True(On("cleared") && !On("paused"));
		Assert.Equal(1, PlayerPrefs.GetInt("lv34"));
	}

	[Fact]
	public void TheEndButtonsAskForTheirScenes()
	{
		Hunt();
		// next asks for the zebra picker and resets Zebra to 0; restart asks for the current
		// loadedLevel index, home for index 0.
		Steps("next");
		Assert.Equal("lvlselection 4", Application.levelAskedFor);
		Assert.Equal(0, LevelSelection4.Zebra);
		Steps("restart");
		Assert.Equal(Application.loadedLevel, Application.levelAskedFor);
		Steps("scene");
		Assert.Equal("Scenes", Application.levelAskedFor);
		Steps("home");
		Assert.Equal(0, Application.levelAskedFor);
		Steps("rate");
		Assert.NotNull(Application.urlOpened);
	}

	[Theory]
	[InlineData("LevelSelection1", "lv8")]
	[InlineData("LevelSelection4", "lv38")]
	public void LevelEightPaysTheRewardItsPickerShows(string picker, string key)
	{
		// The picker's Coin, Gold and Cash labels for level 8 must match the totals shown once the
		// hunt clears, and the level's flag (lv8 for the stag, lv38 for the zebra) must be saved.
		Run(picker, "lv8", "Letshunt");
		string shown = Text("Coin") + " " + Text("Gold") + " " + Text("Cash");
		Run("Gamecontroller2", "M4+WeaponBehavior", "ShootGun+WeaponBehavior", "M200+WeaponBehavior", "DubbleBarel+WeaponBehavior", "Sniper+WeaponBehavior", "+Friend", "+Friend", "wait:0.1");
		Assert.Equal(shown, Text("Totalcoin") + " " + Text("totalGold") + " " + Text("totalCash"));
		Assert.Equal(1, PlayerPrefs.GetInt(key));
	}
}

public class LoopedEffectRules : Play
{
	bool Playing()
	{
		// The effect's ParticleSystem, found on the script's own object.
		return stage.script.GetComponent<ParticleSystem>().isPlaying;
	}

	[Fact]
	public void ADurationOfZeroNeverStopsIt()
	{
		Run("CFX_AutoStopLoopedEffect");
		((CFX_AutoStopLoopedEffect)stage.script).effectDuration = 0;
		// Toggling enabled calls OnEnable again, so the effect restarts its count with duration 0.
		stage.script.enabled = false;
		stage.script.enabled = true;
		Steps("wait:5");
		Assert.True(Playing());
	}

	[Fact]
	public void ReenablingStartsTheCountAgain()
	{
		// Deactivating and reactivating the object calls OnEnable again but not Awake; the count
		// restarts, so the effect still plays 2 s later and has stopped by 2.6 s.
		Run("CFX_AutoStopLoopedEffect", "wait:2");
		stage.script.gameObject.SetActive(false);
		stage.script.gameObject.SetActive(true);
		Steps("wait:2");
		Assert.True(Playing());
		Steps("wait:0.6");
		Assert.False(Playing());
	}
}
