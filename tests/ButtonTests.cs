/*
 * Drives the button scripts one click at a time and checks what each leaves in the saves, the
 * scene asked for, the opened URL, the audio pause flag and the active state of its GameObject
 * fields. Swaps and Look preset the buttons to the opposite of the expected outcome, so each
 * assertion sees a change the script made. The shop theory runs each ball's shop through a click
 * with coins exactly at its price, one with too few coins and one with enough.
 */
using System;
using UnityEngine;
using Xunit;

public class ButtonTests : EngineTest {
	[Fact]
	public void SceneButtonsLoadTheirScenes () {
		var only = Script<LoadLevelOnly>();
		only.LevelName = "LevelMap";
		Send(only, "OnClick");
		Assert.Equal("LevelMap", Application.loadedLevelName);

		var unlimit = Script<UnLocker2>();
		unlimit.UnlimitReached1 = "Unlimit1";
		// The number 3 is expected as the save under the key named by UnlimitReached1.
		unlimit.number = 3;
		unlimit.LevelLoad1 = "Mission";
		Send(unlimit, "OnClick");
		Assert.Equal(3, PlayerPrefs.GetInt("Unlimit1"));
		Assert.Equal("Mission", Application.loadedLevelName);
	}

	[Fact]
	public void SoundButtonsSwapTheirButtons () {
		Swaps(Script<MuteControl>(), "AudioSrc btnAudio loudbtn", "mutebtn");
		Swaps(Script<MuteMusic>(), "mutebtn", "loudbtn");
		Swaps(Script<LoudMusic>(), "loudbtn", "mutebtn");
		Swaps(Script<SoundControl>(), "mutebtn", "soundbtn loudbtn");
		var slider = Script<MusicSlider>();
		Send(slider, "Start");
		// Start alone is expected to hide Btn1 before the click is tested.
		Assert.False(slider.Btn1.active);
		Swaps(slider, "Btn1 Btn2", "Btn3 Btn4");

		Send(Script<soundlistenerFalse>(), "OnClick");
		Assert.True(AudioListener.pause);
		Send(Script<soundlistenerTrue>(), "OnClick");
		Assert.False(AudioListener.pause);
	}

	[Fact]
	public void MusicLockFollowsSecondFlagLast () {
		var soundLock = Script<SoundLock>();
		Send(soundLock, "Main", "Update");
		Assert.True(soundLock.Music.active && soundLock.MusicLocked.active);

		Send(Script<SoundUnLocker>(), "OnClick");
		Send(soundLock, "Main", "Update");
		Assert.Equal(1, soundLock.levelReached1);
		// One flag set is not enough: both the music button and its lock stay shown.
		Assert.True(soundLock.Music.active && soundLock.MusicLocked.active);

		Send(Script<SoundUnLocker1>(), "OnClick");
		Send(soundLock, "Main", "Update");
		Assert.Equal(2, soundLock.levelReached2);
		// Only after the second unlocker, which saves 2, does the lock hide.
		Assert.True(soundLock.Music.active);
		Assert.False(soundLock.MusicLocked.active);
	}

	[Fact]
	public void MenuPanelsSwitchGroups () {
		Swaps(Script<ShowAmateur>(), "Amateur", "Medium");
		Swaps(Script<ShowMediumLevels>(), "Medium", "Amateur");
		Swaps(Script<SucceedActive>(), "Canvas Btn1 Btn2 Btn3 Btn4 Btn5 Btn6 Btn7 Btn8", "Canvas2");
	}

	[Fact]
	public void SocialButtonsOpenTheirOwnApps () {
		Send(Script<TwitterScript>(), "OnClick");
		Assert.StartsWith("twitter://", Application.openedURL);
		Send(Script<fblikeScript>(), "OnClick");
		Assert.StartsWith("fb://", Application.openedURL);
		Send(Script<instagramlikeScript>(), "OnClick");
		Assert.StartsWith("instagram://", Application.openedURL);
	}

	[Theory]
	[InlineData(typeof(UnLocker1), 250, 1)]
	[InlineData(typeof(Level2_Unlocker), 800, 2)]
	[InlineData(typeof(Level3_Unlocker), 1500, 3)]
	[InlineData(typeof(Level4_Unlocker), 2000, 4)]
	[InlineData(typeof(Level5_Unlocker), 2000, 5)]
	public void ShopSellsBallAboveItsPriceAndShowsIt (Type type, int price, int ball) {
		var shop = Script(type);
		string key = "Ball00" + ball;
		type.GetField("BallReached" + ball).SetValue(shop, key);
		PlayerPrefs.SetInt(key, 9);
		PlayerPrefs.SetInt("coin11", price);
		Send(shop, "OnClick");
		// Coins exactly at the price buy nothing: the coins, the flag and the scene stay as they
		// were.
		Assert.Equal(price, PlayerPrefs.GetInt("coin11"));
		Assert.Equal(9, PlayerPrefs.GetInt(key));
		Assert.Null(Application.loadedLevelName);

		PlayerPrefs.SetInt("coin11", price - 1);
		Send(shop, "OnClick");
		Assert.Equal(price - 1, PlayerPrefs.GetInt("coin11"));
		// With too few coins the coins stay, but the ball's flag drops to 0.
		Assert.Equal(0, PlayerPrefs.GetInt(key));
		Look(shop, bought: true);
		Send(shop, "Update");
		// Level3_Unlocker's Update has no branch for 0, so it shows the ball as it was.
		Assert.Equal(ball != 3, Field(shop, "Buy1").active);
		Assert.Equal(ball == 3, Field(shop, "Play1").active || Field(shop, "Price").active || Field(shop, "Jewels").active);

		PlayerPrefs.SetInt("coin11", price + 100);
		Send(shop, "OnClick");
		// At price plus 100 the price is taken, leaving 100; the flag becomes the ball number and
		// Mission loads.
		Assert.Equal(100, PlayerPrefs.GetInt("coin11"));
		Assert.Equal(ball, PlayerPrefs.GetInt(key));
		Assert.Equal("Mission", Application.loadedLevelName);
		Look(shop, bought: false);
		Send(shop, "Update");
		Assert.False(Field(shop, "Buy1").active);
		Assert.True(Field(shop, "Play1").active && Field(shop, "Price").active && Field(shop, "Jewels").active);
	}

	// Sets the shop's buttons to how they look for a bought ball, or for one not bought.
	static void Look (MonoBehaviour shop, bool bought) {
		// Look sets the opposite of what the next assertions expect, so they pass only if Update
		// changes the buttons.
		Field(shop, "Buy1").active = !bought;
		Field(shop, "Play1").active = Field(shop, "Price").active = Field(shop, "Jewels").active = bought;
	}
}
