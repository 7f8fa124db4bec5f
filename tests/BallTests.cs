/*
 * Runs the ball scripts one at a time on objects built by EngineTest and checks what each leaves
 * behind: the ball's turn, the pick-up and tap sounds, and the ball flags read by the menu's Main.
 */
using UnityEngine;
using Xunit;

public class BallTests : EngineTest {
	[Fact]
	public void BallTurnsAboutYByFrameTime () {
		var ball = Script<RotateBall>();
		ball.rotSpeed = 90;
		Time.deltaTime = 0.5f;
		Send(ball, "Start", "Update");
		// rotSpeed 90 times deltaTime 0.5 gives 45 degrees, about y alone.
		Assert.Equal(new Vector3(0, 45, 0), ball.transform.eulerAngles);
	}

	[Fact]
	public void BallSoundPlaysForPlayerOnly () {
		var sound = Script<PlaySound>();
		var audio = sound.gameObject.AddComponent<AudioSource>();
		sound.gameObject.SendMessage("OnTriggerEnter", new GameObject("Enemy").AddComponent<Collider>());
		Assert.False(audio.isPlaying);
		// Neither object has a tag, so the sound is expected to go by the object name Player.
		sound.gameObject.SendMessage("OnTriggerEnter", new GameObject("Player").AddComponent<Collider>());
		Assert.True(audio.isPlaying);
	}

	[Fact]
	public void TapPlaysTouchSound () {
		var touch = Script<touchsound>();
		var audio = touch.gameObject.AddComponent<AudioSource>();
		Send(touch, "Update");
		Assert.False(audio.isPlaying);
		Input.tapped = true;
		Send(touch, "Update");
		Assert.True(audio.isPlaying);
	}

	[Fact]
	public void MenuReadsFirstBall () {
		PlayerPrefs.SetInt("Ball001", 1);
		var menu = Script<WaitForSecondsMenu>();
		Send(menu, "Main");
		Assert.Equal(1, menu.BallReached1);
		Assert.Equal(1, menu.BallReached2);
		Assert.Equal(1, menu.BallReached3);
	}
}
