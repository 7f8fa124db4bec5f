/*
 * Drives a level-select screen from progress values saved in PlayerPrefs. Main copies each
 * SavedLevelmN and SavedStarN key into the matching levelReached or starReached field. Update
 * reads only those fields, so the screen shows what Main last loaded rather than live saved data.
 * Each frame Update switches, for levels 1 to 36, a playable collider object against its lock
 * object, and does the same for four stars. The LevelN_Unlocker collision scripts write
 * SavedLevelmN with the value N, which is exactly the value Update tests for.
 */
using UnityEngine;

public class LevelsLocks : MonoBehaviour {
	
	public GameObject level1Unlocked;
	public GameObject level1Locked;
	public GameObject level2Unlocked;
	public GameObject level2Locked;
	public GameObject level3Unlocked;
	public GameObject level3Locked;
	public GameObject level4Unlocked;
	public GameObject level4Locked;
	public GameObject level5Unlocked;
	public GameObject level5Locked;
	public GameObject level6nlocked;
	public GameObject level6Locked;
	public string LevelLoad1;
	public string LevelLoad2;
	public string LevelLoad3;
	
	/// <summary>
	/// Playable level colliders: levelNCollider is shown when level N is open. Level N is opened by
	/// the field of the level before it (levelReached of N-1), not by levelReachedN.
	/// </summary>
	public GameObject level1Collider;
	public GameObject level2Collider;
	public GameObject level3Collider;
	public GameObject level4Collider;
	public GameObject level5Collider;
	public GameObject level6Collider;
	public GameObject level7Collider;
	public GameObject level8Collider;
	public GameObject level9Collider;
	public GameObject level10Collider;
	public GameObject level11Collider;
	public GameObject level12Collider;
	public GameObject level13Collider;
	public GameObject level14Collider;
	public GameObject level15Collider;
	public GameObject level16Collider;
	public GameObject level17Collider;
	public GameObject level18Collider;
	public GameObject level19Collider;
	public GameObject level20Collider;
	public GameObject level21Collider;
	public GameObject level22Collider;
	public GameObject level23Collider;
	public GameObject level24Collider;
	public GameObject level25Collider;
	public GameObject level26Collider;
	public GameObject level27Collider;
	public GameObject level28Collider;
	public GameObject level29Collider;
	public GameObject level30Collider;
	public GameObject level31Collider;
	public GameObject level32Collider;
	public GameObject level33Collider;
	public GameObject level34Collider;
	public GameObject level35Collider;
	public GameObject level36Collider;
	
	/// <summary>
	/// Star rewards, each paired with a YellowStarLock field below the same way colliders pair with
	/// their locks.
	/// </summary>
	public GameObject YellowStar;
	public GameObject YellowStar2;
	public GameObject YellowStar3;
	public GameObject YellowStar4;
	
	/// <summary>
	/// In every branch of Update each lock is set to the opposite of its collider. When a saved
	/// value matches neither branch, both keep whatever state they had, including their initial
	/// scene state.
	/// </summary>
	public GameObject level1ColliderLock;
	public GameObject level2ColliderLock;
	public GameObject level3ColliderLock;
	public GameObject level4ColliderLock;
	public GameObject level5ColliderLock;
	public GameObject level6ColliderLock;
	public GameObject level7ColliderLock;
	public GameObject level8ColliderLock;
	public GameObject level9ColliderLock;
	public GameObject level10ColliderLock;
	public GameObject level11ColliderLock;
	public GameObject level12ColliderLock;
	public GameObject level13ColliderLock;
	public GameObject level14ColliderLock;
	public GameObject level15ColliderLock;
	public GameObject level16ColliderLock;
	public GameObject level17ColliderLock;
	public GameObject level18ColliderLock;
	public GameObject level19ColliderLock;
	public GameObject level20ColliderLock;
	public GameObject level21ColliderLock;
	public GameObject level22ColliderLock;
	public GameObject level23ColliderLock;
	public GameObject level24ColliderLock;
	public GameObject level25ColliderLock;
	public GameObject level26ColliderLock;
	public GameObject level27ColliderLock;
	public GameObject level28ColliderLock;
	public GameObject level29ColliderLock;
	public GameObject level30ColliderLock;
	public GameObject level31ColliderLock;
	public GameObject level32ColliderLock;
	public GameObject level33ColliderLock;
	public GameObject level34ColliderLock;
	public GameObject level35ColliderLock;
	public GameObject level36ColliderLock;
			
	public GameObject YellowStarLock;
	public GameObject YellowStarLock2;
	public GameObject YellowStarLock3;
	public GameObject YellowStarLock4;
	
	/// <summary>
	/// Saved progress copied in by Main. Each holds 0 when its key was never written, since
	/// PlayerPrefs.GetInt returns 0 for a missing key, or N once level N's unlocker has run; Update
	/// treats 0 as locked and N as opening the next level.
	/// </summary>
	public int levelReached1;
	public int levelReached2;
	public int levelReached3;
	public int levelReached4;
	public int levelReached5;
	public int levelReached6;
	public int levelReached7;
	public int levelReached8;
	public int levelReached9;
	public int levelReached10;
	public int levelReached11;
	public int levelReached12;
	public int levelReached13;
	public int levelReached14;
	public int levelReached15;
	public int levelReached16;
	public int levelReached17;
	public int levelReached18;
	public int levelReached19;
	public int levelReached20;
	public int levelReached21;
	public int levelReached22;
	public int levelReached23;
	public int levelReached24;
	public int levelReached25;
	public int levelReached26;
	public int levelReached27;
	public int levelReached28;
	public int levelReached29;
	public int levelReached30;
	public int levelReached31;
	public int levelReached32;
	public int levelReached33;
	public int levelReached34;
	public int levelReached35;
	public int levelReached36;
	/// <summary>
	/// Star progress: Update shows star N only when starReachedN equals 700 + N, and hides it when
	/// the value is 0.
	/// </summary>
	public int starReached1;
	public int starReached2;
	public int starReached3;
	public int starReached4;

	
	/// <summary>
	/// Reapplies every lock state each frame, so a change to the fields shows on the next frame
	/// without any extra call. Each block has two outcomes plus a silent third: a value other than
	/// the expected number or 0, such as 5 in levelReached3, runs neither branch and leaves that
	/// pair as it was.
	/// </summary>
	void Update () 
	{
		// Level 1 is open in both branches; only level 2 depends on this value. A fresh save (0)
		// therefore shows level 1 as playable and level 2 as locked.
		if (levelReached1 == 1)
		{
			level1ColliderLock.active = false;
			level1Collider.active = true;
			level2ColliderLock.active = false;
			level2Collider.active = true;
			
		}
		else if (levelReached1 == 0)
		{
			level1ColliderLock.active = false;
			level1Collider.active = true;
			level2ColliderLock.active = true;
			level2Collider.active = false;
			
		}
		// From here every block follows one pattern: levelReachedN opens level N+1. Example: once
		// SavedLevelm2 = 2 has been loaded, level3ColliderLock is hidden and level3Collider is
		// shown.
		if (levelReached2 == 2)
		{
			level3ColliderLock.active = false;
			level3Collider.active = true;
		}
		else if (levelReached2 ==0)
		{
			level3ColliderLock.active = true;
			level3Collider.active = false;
		}
		if(levelReached3 == 3)
		{
			level4ColliderLock.active = false;
			level4Collider.active = true;
		}
		else if (levelReached3 == 0)
		{
			level4ColliderLock.active = true;
			level4Collider.active = false;
		}
		if (levelReached4 == 4)
		{
			level5ColliderLock.active = false;
			level5Collider.active = true;
		}
		else if (levelReached4 == 0)
		{
			level5ColliderLock.active = true;
			level5Collider.active = false;
		}
		if (levelReached5 == 5)
		{
			level6ColliderLock.active = false;
			level6Collider.active = true;
		}
		else if (levelReached5 == 0)
		{
			level6ColliderLock.active = true;
			level6Collider.active = false;
		}
		if (levelReached6 == 6)
		{
			level7ColliderLock.active = false;
			level7Collider.active = true;
		}
		else if (levelReached6 == 0)
		{
			level7ColliderLock.active = true;
			level7Collider.active = false;
		}
		if (levelReached7 == 7)
		{
			level8ColliderLock.active = false;
			level8Collider.active = true;
		}
		else if (levelReached7 == 0)
		{
			level8ColliderLock.active = true;
			level8Collider.active = false;
		}
		if (levelReached8 == 8)
		{
			level9ColliderLock.active = false;
			level9Collider.active = true;
		}
		else if (levelReached8 == 0)
		{
			level9ColliderLock.active = true;
			level9Collider.active = false;
		}
		// Each block reads only its own field. A save holding 9 here but 0 for level 8 still opens
		// level 10, while level 9 stays locked.
		if (levelReached9 == 9)
		{
			level10ColliderLock.active = false;
			level10Collider.active = true;
		}
		else if (levelReached9 == 0)
		{
			level10ColliderLock.active = true;
			level10Collider.active = false;
		}
		
		// Level10_Unlocker writes SavedLevelm10 = 10, so after Main loads it, this branch opens
		// level 11.
		if (levelReached10 == 10)
		{
			level11ColliderLock.active = false;
			level11Collider.active = true;
		}
		else if (levelReached10 == 0)
		{
			level11ColliderLock.active = true;
			level11Collider.active = false;
		}
		if (levelReached11 == 11)
		{
			level12ColliderLock.active = false;
			level12Collider.active = true;
		}
		else if (levelReached11 == 0)
		{
			level12ColliderLock.active = true;
			level12Collider.active = false;
		}
		// Trace: touching the Level12_Unlocker object stores 12, Main loads it into
		// levelReached12, and level 13's collider replaces its lock on the next frame.
		if (levelReached12 == 12)
		{
			level13ColliderLock.active = false;
			level13Collider.active = true;
		}
		else if (levelReached12 == 0)
		{
			level13ColliderLock.active = true;
			level13Collider.active = false;
		}
		// Level13_Unlocker stores 13 under SavedLevelm13, which opens level 14 here.
		if (levelReached13 == 13)
		{
			level14ColliderLock.active = false;
			level14Collider.active = true;
		}
		else if (levelReached13 == 0)
		{
			level14ColliderLock.active = true;
			level14Collider.active = false;
		}
		if (levelReached14 == 14)
		{
			level15ColliderLock.active = false;
			level15Collider.active = true;
		}
		else if (levelReached14 == 0)
		{
			level15ColliderLock.active = true;
			level15Collider.active = false;
		}
		if (levelReached15 == 15)
		{
			level16ColliderLock.active = false;
			level16Collider.active = true;
		}
		else if (levelReached15 == 0)
		{
			level16ColliderLock.active = true;
			level16Collider.active = false;
		}
		if (levelReached16 == 16)
		{
			level17ColliderLock.active = false;
			level17Collider.active = true;
		}
		else if (levelReached16 == 0)
		{
			level17ColliderLock.active = true;
			level17Collider.active = false;
		}
		if (levelReached17 == 17)
		{
			level18ColliderLock.active = false;
			level18Collider.active = true;
		}
		else if (levelReached17 == 0)
		{
			level18ColliderLock.active = true;
			level18Collider.active = false;
		}
		if (levelReached18 == 18)
		{
			level19ColliderLock.active = false;
			level19Collider.active = true;
		}
		else if (levelReached18 == 0)
		{
			level19ColliderLock.active = true;
			level19Collider.active = false;
		}
		if (levelReached19 == 19)
		{
			level20ColliderLock.active = false;
			level20Collider.active = true;
		}
		else if (levelReached19 == 0)
		{
			level20ColliderLock.active = true;
			level20Collider.active = false;
		}
		// The same rule holds through level 36. The numbers compared here must match the values
		// the unlockers write, or the level simply stays in its current state.
		if (levelReached20 == 20)
		{
			level21ColliderLock.active = false;
			level21Collider.active = true;
		}
		else if (levelReached20 == 0)
		{
			level21ColliderLock.active = true;
			level21Collider.active = false;
		}
		if (levelReached21 == 21)
		{
			level22ColliderLock.active = false;
			level22Collider.active = true;
		}
		else if (levelReached21 == 0)
		{
			level22ColliderLock.active = true;
			level22Collider.active = false;
		}
		if (levelReached22 == 22)
		{
			level23ColliderLock.active = false;
			level23Collider.active = true;
		}
		else if (levelReached22 == 0)
		{
			level23ColliderLock.active = true;
			level23Collider.active = false;
		}
		if (levelReached23 == 23)
		{
			level24ColliderLock.active = false;
			level24Collider.active = true;
		}
		else if (levelReached23 == 0)
		{
			level24ColliderLock.active = true;
			level24Collider.active = false;
		}
		if (levelReached24 == 24)
		{
			level25ColliderLock.active = false;
			level25Collider.active = true;
		}
		else if (levelReached24 == 0)
		{
			level25ColliderLock.active = true;
			level25Collider.active = false;
		}
		if (levelReached25 == 25)
		{
			level26ColliderLock.active = false;
			level26Collider.active = true;
		}
		else if (levelReached25 == 0)
		{
			level26ColliderLock.active = true;
			level26Collider.active = false;
		}
		if (levelReached26 == 26)
		{
			level27ColliderLock.active = false;
			level27Collider.active = true;
		}
		else if (levelReached26 == 0)
		{
			level27ColliderLock.active = true;
			level27Collider.active = false;
		}
		// Example: levelReached27 holding 27 shows level28Collider, and holding 0 shows
		// level28ColliderLock instead.
		if (levelReached27 == 27)
		{
			level28ColliderLock.active = false;
			level28Collider.active = true;
		}
		else if (levelReached27 == 0)
		{
			level28ColliderLock.active = true;
			level28Collider.active = false;
		}
		if (levelReached28 == 28)
		{
			level29ColliderLock.active = false;
			level29Collider.active = true;
		}
		else if (levelReached28 == 0)
		{
			level29ColliderLock.active = true;
			level29Collider.active = false;
		}
		if (levelReached29 == 29)
		{
			level30ColliderLock.active = false;
			level30Collider.active = true;
		}
		else if (levelReached29 == 0)
		{
			level30ColliderLock.active = true;
			level30Collider.active = false;
		}
		if (levelReached30 == 30)
		{
			level31ColliderLock.active = false;
			level31Collider.active = true;
		}
		else if (levelReached30 == 0)
		{
			level31ColliderLock.active = true;
			level31Collider.active = false;
		}
		if (levelReached31 == 31)
		{
			level32ColliderLock.active = false;
			level32Collider.active = true;
		}
		else if (levelReached31 == 0)
		{
			level32ColliderLock.active = true;
			level32Collider.active = false;
		}
		if (levelReached32 == 32)
		{
			level33ColliderLock.active = false;
			level33Collider.active = true;
		}
		else if (levelReached32 == 0)
		{
			level33ColliderLock.active = true;
			level33Collider.active = false;
		}
		if (levelReached33 == 33)
		{
			level34ColliderLock.active = false;
			level34Collider.active = true;
		}
		else if (levelReached33 == 0)
		{
			level34ColliderLock.active = true;
			level34Collider.active = false;
		}
		if (levelReached34 == 34)
		{
			level35ColliderLock.active = false;
			level35Collider.active = true;
		}
		else if (levelReached34 == 0)
		{
			level35ColliderLock.active = true;
			level35Collider.active = false;
		}
		// Last level block: levelReached35 opens level 36, the highest collider pair declared.
		if (levelReached35 == 35)
		{
			level36ColliderLock.active = false;
			level36Collider.active = true;
		}
		else if (levelReached35 == 0)
		{
			level36ColliderLock.active = true;
			level36Collider.active = false;
		}
			
		// Stars use their own codes, 701 for the first star up to 704 for the fourth, read from
		// SavedStar1 to SavedStar4. Any other nonzero value leaves the star and its lock as they
		// were.
		if (starReached1 == 701)
		{
			YellowStarLock.active = false;
			YellowStar.active = true;
		}
			else if (starReached1 == 0)
		{
			YellowStarLock.active = true;
			YellowStar.active = false;
		}
		if (starReached2 == 702)
		{
			YellowStarLock2.active = false;
			YellowStar2.active = true;
		}
			else if (starReached2 == 0)
		{
			YellowStarLock2.active = true;
			YellowStar2.active = false;
		}
		if (starReached3 == 703)
		{
			YellowStarLock3.active = false;
			YellowStar3.active = true;
		}
			else if (starReached3 == 0)
		{
			YellowStarLock3.active = true;
			YellowStar3.active = false;
		}
		// Last star check; after it Update ends without touching any other object.
		if (starReached4 == 704)
		{
			YellowStarLock4.active = false;
			YellowStar4.active = true;
		}
			else if (starReached4 == 0)
		{
			YellowStarLock4.active = true;
			YellowStar4.active = false;
		}

		
	}

	/// <summary>
	/// Loads all saved progress into the fields in one pass. Update depends on this having run,
	/// because until then every field keeps its inspector value. Adding a level means adding a key
	/// read here, a field, a collider and lock pair, and a block in Update.
	/// </summary>
	void Main () {
		// Keys are SavedLevelm followed by the level number, matching what the unlocker scripts
		// pass to PlayerPrefs.SetInt.
		levelReached1 = PlayerPrefs.GetInt("SavedLevelm1");
		levelReached2 = PlayerPrefs.GetInt("SavedLevelm2");
		levelReached3 = PlayerPrefs.GetInt("SavedLevelm3");
		levelReached4 = PlayerPrefs.GetInt("SavedLevelm4");
		levelReached5 = PlayerPrefs.GetInt("SavedLevelm5");
		levelReached6 = PlayerPrefs.GetInt("SavedLevelm6");
		levelReached7 = PlayerPrefs.GetInt("SavedLevelm7");
		levelReached8 = PlayerPrefs.GetInt("SavedLevelm8");
		levelReached9 = PlayerPrefs.GetInt("SavedLevelm9");
		levelReached10 = PlayerPrefs.GetInt("SavedLevelm10");
		levelReached11 = PlayerPrefs.GetInt("SavedLevelm11");
		levelReached12 = PlayerPrefs.GetInt("SavedLevelm12");
		levelReached13 = PlayerPrefs.GetInt("SavedLevelm13");
		levelReached14 = PlayerPrefs.GetInt("SavedLevelm14");
		levelReached15 = PlayerPrefs.GetInt("SavedLevelm15");
		levelReached16 = PlayerPrefs.GetInt("SavedLevelm16");
		levelReached17 = PlayerPrefs.GetInt("SavedLevelm17");
		levelReached18 = PlayerPrefs.GetInt("SavedLevelm18");
		levelReached19 = PlayerPrefs.GetInt("SavedLevelm19");
		levelReached20 = PlayerPrefs.GetInt("SavedLevelm20");
		levelReached21 = PlayerPrefs.GetInt("SavedLevelm21");
		levelReached22 = PlayerPrefs.GetInt("SavedLevelm22");
		levelReached23 = PlayerPrefs.GetInt("SavedLevelm23");
		levelReached24 = PlayerPrefs.GetInt("SavedLevelm24");
		levelReached25 = PlayerPrefs.GetInt("SavedLevelm25");
		levelReached26 = PlayerPrefs.GetInt("SavedLevelm26");
		levelReached27 = PlayerPrefs.GetInt("SavedLevelm27");
		levelReached28 = PlayerPrefs.GetInt("SavedLevelm28");
		levelReached29 = PlayerPrefs.GetInt("SavedLevelm29");
		levelReached30 = PlayerPrefs.GetInt("SavedLevelm30");
		levelReached31 = PlayerPrefs.GetInt("SavedLevelm31");
		levelReached32 = PlayerPrefs.GetInt("SavedLevelm32");
		levelReached33 = PlayerPrefs.GetInt("SavedLevelm33");
		levelReached34 = PlayerPrefs.GetInt("SavedLevelm34");
		levelReached35 = PlayerPrefs.GetInt("SavedLevelm35");
		levelReached36 = PlayerPrefs.GetInt("SavedLevelm36");
		// Star keys are read the same way; a missing key gives 0, which hides the star and shows
		// its lock.
		starReached1 = PlayerPrefs.GetInt("SavedStar1");
		starReached2 = PlayerPrefs.GetInt("SavedStar2");
		starReached3 = PlayerPrefs.GetInt("SavedStar3");
		starReached4 = PlayerPrefs.GetInt("SavedStar4");

}
}
