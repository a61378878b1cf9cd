/*
 * Holds per-plane fields for tuning, timers, health, guns, audio and effects, plus links to a
 * MovementController, guiController, GameController, Camera and horizon Transform. Every method
 * declared here has an empty body, so neither Unity's messages (Awake, Start, FixedUpdate,
 * LateUpdate, OnCollisionEnter) nor direct calls to them change any field. The moveControl link
 * pairs with MovementController.behavior, which points back at a PlaneBehavior.
 */
using UnityEngine;

public partial class PlaneBehavior : MonoBehaviour {
	// what kind of plane is this
	public int planeType;
	
	// AI state machine
	public int aiCurrentState;
	
	public int assignedTeam;
	public Transform teamLeader;

	// AI-specific properties
	public Transform currentTarget;
	public float detectionRadius;
	public float separationRadius;
	public float aggressionRadius;
	public int totalAggression;
	
	// team id stuff	
	public Transform emblem;
	public Transform emblemBase;
	public Transform emblemContent;
	
	// flame emitter
	public GameObject flameObject;
	
	public GameObject debrisEmitterPrefab;
	
	public float firingSectorSize;
	
	// ai morale
	public int aiMorale;
	public int aiMoraleMax;
	
	// maximum front angle that still allows to fire
	public float aiFrontAngle;
	
	// firing cone angle
	public float aiFiringAngle;
	
	// maximum distance to fire at
	public float aiFiringMaxDist;
	
	public float aiBankChange;
	public float aiBankChangeMax;
	public float aiBankChangeRate;
	
	public int aiMaxTurnRate;
	
	// evasion parameters
	public bool isEvading;
	public float evasionThreshold;
	public int evasionMoveCount;
	public int evasionMovesMin;
	public int evasionMovesMax;
	
	public float evasionTurnTimeout;
	public float evasionTurnTimeMin;
	public float evasionTurnTimeMax;

	/// <summary>
	/// The initializer only sets the value on a fresh component; a value saved in the Inspector
	/// replaces it when the object loads.
	/// </summary>
	public bool keepOnCombatPlane = false;

	// shield function
	public bool shieldEnabled;
	public float shieldDamageRemaining;
	
	public float engineForceTarget;
	
	// currently used move speed factor
	public float engineForce;
	
	// minimum move speed factor
	public float engineForceMin;
	
	// maximum move speed factor
	public float engineForceMax;
	
	public float engineForceRate;
	
	public float gunDamageBase;
	public float gunEffectiveDistance;
	
	// temperature accumulator
	public float gunTemperature;
	
	// fixed gun temperature overheat threshold
	public float gunTempOverheat;
	
	// temperature increment per shot
	public float gunTempPerShot;
	
	// cooldown per second
	public float gunTempCooldownPerSec;
	
	// how many seconds to stop firing while overheated
	public float gunTempOverheatPenaltySecs;
	
	public float gunReloadTimeout;
	
	public float autoDodgeActivationDistance;
	public float autoDodgeActivationAngle;
	
	public float withdrawDurationMax;
	/// <summary>
	/// Private and not serialized, so it starts at 0 and is hidden from the Inspector.
	/// </summary>
	float withdrawTimeout;
	
	public float specialMoveFrequency;
	
	// active boost power
	public float currentAdrenaline;
	
	// maximum boost power
	public float adrenalineMax;
	
	public float adrenalineGainPerSec;
	public float adrenalineGainPerHit;
	
	public float awardedExperience;
	
	public string previousGesture;
	public float previousGestureTime;
	public float previousPlaneTouchTime;
	
	public float healGestureTimer;
	public float healGestureTimeout;
	
	public float speedBoostTimer;
	
	public float speedBoostDamageProbability;
	
	public float speedBoostDuration;
	
	public float nearMissTimeout;
	
	// probability that a hit is critical
	public float criticalRate;
	public float criticalRateBonus;
	public float criticalBonusDuration;

	public bool pilotGunActive;
	public float pilotGunSectorLeft;
	public float pilotGunSectorRight;
	public float pilotGunRange;
	public float pilotGunTimer;
	
	public ActivationEffect pilotGunEffect;
	
	public bool collisionSpecialActive;
	public float collisionSpecialTimer;
	
	public float turbulenceMultiplier;
	public float turbulenceZTarget;
	public float turbulenceZCurrent;
	/// <summary>
	/// Unless set, a Quaternion field holds all zeros rather than Quaternion.identity.
	/// </summary>
	public Quaternion turbulenceQuaternion;
	
	public float currentRotation;
	public float currentBank;
	public float currentBankDuration;
	public float currentBankSpeed;
	public float bankSpeedTarget;
	
	public float hitPoints;
	public float maxHitPoints;
	public float smokeThreshold;
	public float leftWingHP;
	public float rightWingHP;
	public float tailHP;
	public float leftWingHPMax;
	public float rightWingHPMax;
	public float tailHPMax;
	
	public bool emitsSmoke;
	
	public bool isAlive;
	public bool isPlayer;
	
	public GameObject[] allGuns;
	public float gunDelay;
	public float previousAngle;
	public float gunTimeout;
	
	float bankTimeout;
	
	/// <summary>
	/// Both private floats start at 0 on each instance, and Unity does not save them.
	/// </summary>
	float accelerometerFilterFactor;
	float controlSensitivity;
	
	/// <summary>
	/// continuousHits, continuousHitTimer and continuousHitTimeout are private, so they start at 0
	/// on each new instance.
	/// </summary>
	int continuousHits;
	float continuousHitTimer;
	float continuousHitTimeout;

	/// <summary>
	/// The same initializer rule applies as for keepOnCombatPlane: the Inspector value wins after
	/// load.
	/// </summary>
	public bool adjustRotationOnLateUpdate = false;
	public bool canRestartBGMusic = false;
	
	public float targetDistance;
	
	public void stopBank() {
	}
	
	public void startOptimalBank() {
	}
	
	public void startWithdraw() {
	}
	
	public void fire() {
	}
	
	public void commitContinuousHits() {
	}
	
	/// <summary>
	/// bonusFactor is ignored, and awardedExperience is not changed by this empty body.
	/// </summary>
	public void commitExperienceGain(float bonusFactor) {
	}
	
	public void commitNearMiss() {
	}
	
	public void grantCriticalBonus(float bonus, float duration) {
	}
	
	public void removeDamageByFactor(float factor) {
	}
	
	public void startFire() {
	}
	
	public void takeEngineDamage() {
	}
		
	public void startRandomDeath() {
	}
	
	/// <summary>
	/// Empty body: partid, damage and wasCollision are ignored, and hitPoints and the wing and tail
	/// HP fields keep their values.
	/// </summary>
	public void takeDamage(int partid, float damage, bool wasCollision) {
	}
	
	public void evasionStart(bool useMoves) {
	}
	
	public void evasionUpdate() {
	}
	
	public void enableShield() {
	}
	
	public void disableShield() {
	}
	
	public void startPilotGun() {
	}

	public void enableCollisionSpecial() {
	}

	public void disableCollisionSpecial() {
	}
	
	public AudioController audioController;
	
	public guiController guiControl;
	public MovementController moveControl;
	public SphereCollider shieldSphereCollider;
	
	public AudioSource engineSound;
	public AudioSource environmentLoop;
	
	public AudioClip normalEngineClip;
	public AudioClip damagedEngineClip;
	
	public AudioSource bulletImpactSound;
	
	public GameObject smokeEmitter;
	
	public GameObject activationEffect;
	public ActivationEffect activeEffect;
	
	public ActivationEffect critBonusEffect;
	
	/// <summary>
	/// The gesture string is ignored; previousGesture and previousGestureTime are not written by
	/// this empty body.
	/// </summary>
	public void gestureInput(string gesture) {
	}

	public void aiUpdate() {
	}

	/// <summary>
	/// Unity calls Awake once on load, before Start; both bodies are empty, so no references or
	/// values are set up.
	/// </summary>
	public void Awake() {
	}
	
	public void Start() {
	}
	
	/// <summary>
	/// Unity calls FixedUpdate on every physics step rather than every frame; nothing runs here.
	/// </summary>
	public void FixedUpdate() {
	}

	public void firePilotGunAtObject(GameObject o) {
	}
	
	public void selectPilotGunTarget() {
	}
	
	public void conditionallyFirePilotGun() {
	}
	
	public void playerUpdate() {
	}
	
	public void checkAutoDodge() {
	}
	
	public void Update_2() {
	}
	
	/// <summary>
	/// Unity calls LateUpdate after every Update in a frame; adjustRotationOnLateUpdate is not read
	/// by this empty body.
	/// </summary>
	public void LateUpdate() {
	}

	public void dmgParticleCollision(GameObject source, int partId) {
	}
	
	/// <summary>
	/// Unity sends OnCollisionEnter only when at least one side of the contact has a Rigidbody;
	/// contacts change nothing here.
	/// </summary>
	public void OnCollisionEnter(Collision collisionInfo) {
	}
	
	public void hullToHullCollision(Collider other) {
	}
	
	public void OnDrawGizmosSelected__() {
	}

	public Camera mainCamera;
	
	public Transform horizonTransform;
	
	public GameController gameController;
		
	public void Main() {
	}
}
