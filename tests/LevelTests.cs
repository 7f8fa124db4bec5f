/*
 * Checks the goals that save a finished level, the map that opens levels from those saves, the
 * menu that loads a tapped level, and a whole host run from typed lines. Goals are hit through
 * OnCollisionEnter, and only Player(), whose tag is Player, counts; menu taps copy the host,
 * raising Input.tapped around Update and OnGUI.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class LevelTests : EngineTest {
	[Fact]
	public void GoalSavesItsLevelForPlayerOnly () {
		var goal = Script<Level1_Unlocker>();
		goal.LevelLoad1 = "LevelMap";
		// An object merely named Player, with no tag, saves nothing and loads no scene.
		goal.gameObject.SendMessage("OnCollisionEnter", new Collision(new GameObject("Player")));
		Assert.Equal(0, PlayerPrefs.GetInt("SavedLevelm1"));
		Assert.Null(Application.loadedLevelName);

		goal.gameObject.SendMessage("OnCollisionEnter", Player());
		Assert.Equal(1, PlayerPrefs.GetInt("SavedLevelm1"));
		Assert.Equal("LevelMap", Application.loadedLevelName);
	}

	[Fact]
	public void GoalsOfLevels12And13OpenTheNextLevels () {
		foreach (Type type in new[] { typeof(Level12_Unlocker), typeof(Level13_Unlocker) }) {
			var goal = Script(type);
			type.GetField("LevelLoad1").SetValue(goal, "LevelMap");
			// Reset per goal so each assertion sees this goal's load alone.
			Application.loadedLevelName = null;
			goal.gameObject.SendMessage("OnCollisionEnter", Player());
			Assert.Equal("LevelMap", Application.loadedLevelName);
		}
		Assert.Equal(12, PlayerPrefs.GetInt("SavedLevelm12"));
		Assert.Equal(13, PlayerPrefs.GetInt("SavedLevelm13"));
		var map = Script<LevelsLocks>();
		Send(map, "Main", "Update");
		Assert.True(map.level13Collider.active && map.level14Collider.active);
		Assert.False(map.level13ColliderLock.active || map.level14ColliderLock.active);
	}

	[Fact]
	public void LevelMapOpensLevelAfterExactSavedValue () {
		PlayerPrefs.SetInt("SavedLevelm1", 1);
		PlayerPrefs.SetInt("SavedLevelm3", 7);
		PlayerPrefs.SetInt("SavedStar1", 701);
		PlayerPrefs.SetInt("SavedStar2", 2);
		var map = Script<LevelsLocks>();
		// Both are hidden first, so the assertions below show that Update left level 4 and the
		// second star alone.
		map.level4Collider.active = map.level4ColliderLock.active = false;
		map.YellowStar2.active = map.YellowStarLock2.active = false;
		Send(map, "Main", "Update");

		Assert.True(map.level2Collider.active);
		Assert.False(map.level2ColliderLock.active);
		Assert.False(map.level3Collider.active);
		Assert.True(map.level3ColliderLock.active);
		// SavedLevelm3 holds 7, not 3, so level 4 is expected untouched.
		Assert.False(map.level4Collider.active || map.level4ColliderLock.active);
		Assert.True(map.YellowStar.active);
		Assert.False(map.YellowStarLock.active);
		Assert.False(map.YellowStar2.active || map.YellowStarLock2.active);
	}

	[Fact]
	public void LevelMenuLoadsTappedOpenLevelWithinReach () {
		PlayerPrefs.SetInt("SavedLevell1", 1);
		PlayerPrefs.SetInt("SavedLevel5", 5);
		var menu = Script<Menulock>();
		menu.LevelLoad2 = "Level2";
		menu.LevelLoad3 = "Level3";
		menu.LevelLoad6 = "Level6";
		// Right of the host's colliders (x below 800), which stay in the world once its test has run.
		Host.Place(menu.level2Collider, 1100, 400);
		Host.Place(menu.level3Collider, 1200, 400);
		// At z 30 the box is entered 29.5 along the ray, and tapping it must load nothing, so it
		// lies beyond the menu's reach; 1200 hits a hidden level and 1500 hits no box.
		Host.Place(menu.level6Collider, 1300, 400).transform.position.z = 30;
		Host.Place(menu.MainMenu, 1400, 400);
		Send(menu, "Main", "Update");
		Assert.True(menu.level2Collider.active && menu.level6Collider.active);
		Assert.False(menu.level3Collider.active);
		Assert.True(menu.level3ColliderLock.active);

		foreach (float x in new float[] { 1200, 1300, 1500 }) {
			Tap(menu, x, 400);
			Assert.Null(Application.loadedLevelName);
		}
		Tap(menu, 1100, 400);
		Assert.Equal("Level2", Application.loadedLevelName);
		Assert.True(menu.loadimg);
		Tap(menu, 400, 200);
		Assert.False(menu.loadimg);
		Tap(menu, 1400, 400);
		Assert.Equal("Graphics", Application.loadedLevelName);
	}

	static void Tap (Menulock menu, float x, float y) {
		Input.mousePosition = new Vector3(x, y, 0);
		Input.tapped = true;
		Send(menu, "Update", "OnGUI");
		Input.tapped = false;
	}

	[Fact]
	public void HostRunsReadmeExample () {
		var output = new StringWriter();
		var console = System.Console.Out;
		System.Console.SetOut(output);
		try {
			// Touching Level1_Unlocker with the default Player saves SavedLevelm1 and loads
			// LevelMap, its LevelLoad1 from the inspector, so Load sends Main and Start again; the
			// frame runs Update, and show prints LevelsLocks' fields.
			new Host().Run(new StringReader("touch Level1_Unlocker\nframe\nshow LevelsLocks\n"));
		} finally {
			System.Console.SetOut(console);
		}
		Assert.Contains("scene: LevelMap", output.ToString());
		Assert.Contains("  level2Collider: active", output.ToString());
		Assert.Contains("  level2ColliderLock: inactive", output.ToString());
	}
}
