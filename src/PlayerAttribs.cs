/*
 * Holds character identity, wave progress, experience, shot and game statistics, float bonuses and
 * a perk selection string, plus static perk id strings. The static achievement helpers and every
 * instance method, Start and Update included, have empty bodies, so none of them reads or writes
 * these fields.
 */
using UnityEngine;

public class PlayerAttribs : MonoBehaviour {
	/// <summary>
	/// 12 applies only on a fresh component; a value saved in the Inspector replaces it on load.
	/// </summary>
	public int levelCap = 12;
	public int[] levelExpLimits;
	public string[] levelPerkChoices;
	
	public int characterIndex;
	public int characterType;
	public string characterName;
	public int characterCreated;
	
	public int currentWave;
	public int bestWave;
	public int maxWave;
	public int waveGamesPlayed;
	public int waveProgression;
	
	public int experienceLevel;
	public int currentExperience;
	public int requiredExperience;
	
	// shooting stats
	public int bulletsFired;
	public int bulletsHit;
	public int bulletsMissed;
	
	// game statistics
	public int totalGames;
	
	public int totalKills;
	public int totalDeaths;
	
	public float totalPlayTime;
	public float survivalRecordTime;
	
	// bonus values
	public float hpBonus;
	public float speedBonus;
	public float adrenalineBonus;
	public float maxAdrenalineBonus;
	public float adrenalineRegenBonus;
	public float damageBonus;
	public float accuracyBonus;
	public float cooldownBonus;
	public float collisionDamageBonus;
	
	public string selectedPerks;
	
	public bool gameActive;
	
	// perk id definitions
	
	// simple speed increase
	public static string perkIdOverDrive = "000";
	
	// improve turning rate
	public static string perkIdTurnRate = "001";
	
	// Enemy hit rate decrease
	public static string perkIdEnemyHitRatePenalty = "002";
	
	// increased critical bonus rate
	public static string perkIdCritRate = "003";
	
	/// <summary>
	/// Each perk id is a static string shared by all instances and skipped by Unity's serializer;
	/// the twelve ids, "000" through "011", are all distinct.
	/// </summary>
	public static string perkIdImmelmannBonus = "004";
	
	// HP restored with repairs
	public static string perkIdRepairBonus = "005";
	
	// better barrel roll
	public static string perkIdBarrelRollBonus = "006";
	
	// burst moves faster
	public static string perkIdBurstSpeed = "007";
	
	// bullets move faster
	public static string perkIdBulletSpeed = "008";
	
	public static string perkIdBulletsAvoid = "009";
	
	// bullets home in on enemy planes
	public static string perkIdBulletsCurve = "010";
	
	// auto resurrect
	public static string perkIdAutoResurrect = "011";

	/// <summary>
	/// Static, so it can be called without an instance; type is ignored by the empty body.
	/// </summary>
	public static void unlockMedalAchievement(int type) {
	}
	
	/// <summary>
	/// This method and setAchievementStat are static and empty; statname and value are not stored
	/// anywhere.
	/// </summary>
	public static void setAchievementStatString(string statname, string value) {
	}
	
	public static void setAchievementStat(string statname, int value) {
	}
	
	public void resetBonuses() {
	}
	
	public void decodePerkString() {
	}
	
	public void deleteCharacterAtIndex(int index) {
	}
	
	public void persistStringAttribute(string name, string value) {
	}
	
	public void persistAttribute(string name, float value) {
	}
	
	public void persistCharacter() {
	}

	/// <summary>
	/// Empty: experienceLevel, currentExperience and requiredExperience stay unchanged after a
	/// call.
	/// </summary>
	public void gainExperienceLevel() {
	}

	public void resetCharacter() {
	}

	public void setInitialAttributesForCharacterType(int t) {
	}
		
	public void Start() {
	}
	
	public void Update() {
	}

	public void Main() {
	}
}
