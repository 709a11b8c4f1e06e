/*
 * Tests one job per script end to end: each builds a scene through Play's Run, takes steps as the
 * command-line example does, then checks the script's fields, saved ints, statics and the scene or
 * address asked for. Statics and saved ints set by an earlier Run in the same test carry into the
 * next, which the hunt test relies on.
 */
using GooglePlayGames;
using GooglePlayGames.BasicApi;
using GooglePlayGames.Native;
using System.IO;
using UnityEngine;
using Xunit;

// One test for each job the scripts offer, run as the example runs it.
public class JobTests : Play
{
	[Fact]
	public void LoadingRestartsTimeAndOpensTheStartMenuAfterSevenSeconds()
	{
		// Loading must restart stopped time; 6.9 s is 69 frames, short of seven seconds, and two
		// more frames pass it.
		Time.timeScale = 0;
		Run("Loading", "wait:6.9");
		Assert.Equal(1, Time.timeScale);
		Assert.Null(Application.levelAskedFor);
		Steps("wait:0.2");
		Assert.Equal("Startmenu", Application.levelAskedFor);
	}

	[Fact]
	public void AnimalPickerShowsTheAnimalAndOpensItsLevelPicker()
	{
		// The press comes after one frame, since no wait came first; lv20 is a saved flag.
		Run("AnimalSelection", "lv20=1", "Elephant");
		Assert.Equal(new[] { false, true, false, false, false }, new[] { On("Stagpanel"), On("Elephantpanel"), On("Loinpanel"), On("Zebrapanel"), On("Hippopanel") });
		Assert.Equal("40000 70000 6000", Text("Cash") + " " + Text("Coin") + " " + Text("Gold"));
		Assert.True(GameObject.FindGameObjectWithTag("hunt").GetComponent<Animator>().enabled);
		Steps("wait:0.1");
		// With lv20 set, only l3 is hidden after a frame of Update.
		Assert.Equal(new[] { true, false, true }, new[] { On("l2"), On("l3"), On("l4") });
		Steps("Letshunt");
		Assert.Equal("lvlselection 3", Application.levelAskedFor);
		// stop disables the hunt Animator and Back asks for the scene list.
		Steps("stop", "Back");
		Assert.False(GameObject.FindGameObjectWithTag("hunt").GetComponent<Animator>().enabled);
		Assert.Equal("Scenes", Application.levelAskedFor);
	}

	[Theory]
	[InlineData("LevelSelection1", "lv7", "StagLevel", "scene1", "lv6")]
	[InlineData("LevelSelection2", "lv7_Lion", "LionLevel", "scene2", "lv16")]
	[InlineData("LevelSelection3", "lv7", "ElephantLevel", "scene3", "lv26")]
	[InlineData("LevelSelection4", "lv7", "Zebra", "scene4", "lv36")]
	[InlineData("LevelSelection5", "lv7", "HIPPOPOTAMUS", "scene5", "lv46")]
	public void LevelPickerShowsTheRewardAndStartsTheHunt(string picker, string button, string level, string scene, string flag)
	{
		// flag is each picker's level-6 flag (lv6, lv16, up to lv46), which hides l7; lv7 is
		// pressed after the first frame, so Start has already found the click sound and the hunt
		// object.
		Run(picker, flag + "=1", button, "wait:0.1");
		Assert.Equal("90 200 50", Text("Cash") + " " + Text("Coin") + " " + Text("Gold"));
		Assert.Equal(new[] { true, false, true }, new[] { On("l6"), On("l7"), On("l8") });
		// 5.1 s is 51 frames, past the five-second wait; level 7 is above 5, so "lv-3" is asked
		// for.
		Steps("Letshunt", "wait:5.1");
		Assert.Equal(7, stage.script.GetType().GetField(level).GetValue(null));
		Assert.Equal(true, stage.script.GetType().GetField(scene).GetValue(null));
		Assert.True(On("loading"));
		Assert.Equal("lv-3", Application.levelAskedFor);
		Steps("back");
		Assert.Equal("AnimalSelection2", Application.levelAskedFor);
	}

	[Fact]
	public void ThirtyLevelPickerLoadsTheLevelsScene()
	{
		// "SceneSelection.sceneNo=1" sets the static; "3+Image" and "4+Image" make placed objects
		// 3 and 4 carrying Images, and the saved lv2 flag is expected to hide 3 only.
		Run("LevelSelection", "SceneSelection.sceneNo=1", "3+Image", "4+Image", "lv2=1", "wait:0.1");
		Assert.Null(GameObject.Find("3"));
		Assert.NotNull(GameObject.Find("4"));
		// 4.9 s is short of five seconds, so nothing is asked for until the next 0.2 s.
		Steps("lv15", "wait:4.9");
		Assert.Equal(15, LevelSelection.LevelNo);
		Assert.True(On("loading"));
		Assert.Null(Application.levelAskedFor);
		Steps("wait:0.2");
		Assert.Equal("lv-2", Application.levelAskedFor);
		Steps("back");
		Assert.Equal("Scenes", Application.levelAskedFor);
		// Group two, level 1 cleared: only the shown group's locks are looked at.
		TextWriter stderr = System.Console.Error;
		// Exceptions from called methods are written to Console.Error, so an empty capture means
		// the second group's frames threw none.
		StringWriter log = new StringWriter();
		System.Console.SetError(log);
		Run("LevelSelection", "SceneSelection.sceneNo=2", "12+Image", "13+Image", "lv1=1", "lv11=1", "wait:0.2");
		System.Console.SetError(stderr);
		Assert.Null(GameObject.Find("12"));
		Assert.NotNull(GameObject.Find("13"));
		Assert.Equal("", log.ToString());
	}

	[Fact]
	public void GunShopSellsAGunAndStartsWithIt()
	{
		// 1200 coins less the M4's price of 1000 leaves the 200 checked below; the success panel
		// closes within two seconds.
		Run("GunSeletion", "Totalcoin=1200", "arrowleft", "wait:0.1");
		Assert.True(On("M4") && On("Lock") && On("Buybtn"));
		Assert.Equal("1000", Text("gunsprizetext"));
		Steps("Buyguns", "wait:0.1");
		Assert.Equal(200, PlayerPrefs.GetInt("Totalcoin"));
		Assert.Equal(1, PlayerPrefs.GetInt("M4"));
		Assert.True(On("sucessfullbuy") && On("Unlock") && !On("Lock"));
		Steps("wait:2");
		Assert.False(On("sucessfullbuy"));
		Steps("select");
		Assert.Equal("Scenes", Application.levelAskedFor);
		Assert.Equal(6, PlayerWeapons.firstWeapon);
		Steps("Back");
		Assert.Equal("Startmenu", Application.levelAskedFor);
	}

	[Fact]
	public void HuntClearedPaysTheRewardOnceAndUnlocksTheNextLevel()
	{
		// The first Run leaves level 2 in the elephant picker's static and its hunt flag set; the
		// second Run clears only the scene, so Gamecontroller2 reads both, with 5 coins saved and
		// the M4 owned.
		Run("LevelSelection3", "Totalcoin=5", "M4=1", "lv2", "Letshunt", "wait:6");
		// Each "Name+WeaponBehavior" adds to the field object of that name, found as an active
		// object; "-cleared" hides the cleared object so its showing can be checked.
		Run("Gamecontroller2", "M4+WeaponBehavior", "ShootGun+WeaponBehavior", "M200+WeaponBehavior", "DubbleBarel+WeaponBehavior", "Sniper+WeaponBehavior", "+Enemy", "+Friend", "+Friend", "-cleared");
		Transform hunter = Field<GameObject>("playerTag").transform;
		Assert.Equal(new Vector3(10.13636f, 11.76f, -73.58688f), hunter.position);
		Assert.Equal(305.911f, hunter.rotation.eulerAngles.y, 3);
		Steps("wait:1");
		Assert.Equal("5", Text("Gameplaycoins"));
		Assert.True(Field<GameObject>("M4").GetComponent<WeaponBehavior>().haveWeapon);
		Assert.False(Field<GameObject>("Sniper").GetComponent<WeaponBehavior>().haveWeapon);
		Assert.Equal("1  / 2", Text("remaining_enemy"));
		// With the one enemy gone, the level clears between 2.9 and 3.9 seconds later.
		Steps("-Enemy", "wait:2.9");
		Assert.False(On("cleared"));
		Steps("wait:1");
		Assert.True(On("cleared") && !On("failed"));
		Assert.Equal(0, Time.timeScale);
		Assert.Equal("70 10 30", Text("Totalcoin") + " " + Text("totalGold") + " " + Text("totalCash"));
		// The reward of 70 coins adds to the 5 saved, giving 75; lv22 records the cleared level.
		Assert.Equal(new[] { 75, 10, 30, 1 }, new[] { PlayerPrefs.GetInt("Totalcoin"), PlayerPrefs.GetInt("Totalgold"), PlayerPrefs.GetInt("Totalcash"), PlayerPrefs.GetInt("lv22") });
	}

	[Fact]
	public void LoopedEffectStopsAfterItsDuration()
	{
		// The holder name equals the script's object name, so the demo mover joins the effect's
		// own object; the effect stops between 2.4 and 2.6 seconds.
		Run("CFX_AutoStopLoopedEffect", "CFX_AutoStopLoopedEffect+CFX_Demo_Translate", "wait:2.4");
		Assert.True(stage.script.GetComponent<ParticleSystem>().isPlaying);
		Steps("wait:0.2");
		Assert.False(stage.script.GetComponent<ParticleSystem>().isPlaying);
		Assert.False(stage.script.GetComponent<CFX_Demo_Translate>().enabled);
	}

	[Fact]
	public void GameServicesClientIsNativeOnAPlayerAndDummyInTheEditor()
	{
		Assert.IsType<NativeClient>(PlayGamesClientFactory.GetPlatformPlayGamesClient(new PlayGamesClientConfiguration()));
		// Play's constructor sets isEditor false, so the first call sees a player build.
		Application.isEditor = true;
		Assert.IsType<DummyClient>(PlayGamesClientFactory.GetPlatformPlayGamesClient(new PlayGamesClientConfiguration()));
	}
}
