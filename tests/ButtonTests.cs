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
		Send(Script<SoundUnLocker>(), "OnClick");
		Send(soundLock, "Main", "Update");
		Assert.Equal(1, soundLock.levelReached1);
		Assert.True(soundLock.Music.active);
		Assert.False(soundLock.MusicLocked.active);

		Send(Script<SoundUnLocker1>(), "OnClick");
		Send(soundLock, "Main", "Update");
		Assert.Equal(2, soundLock.levelReached2);
		Assert.True(soundLock.Music.active && soundLock.MusicLocked.active);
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
}
