/*
 * Holds references to the player plane, its PlaneBehavior, a MovementController, a GameController,
 * a Damage, a PlayerGameInput, two Cameras and many GameObjects and Meshes. Alongside them it
 * keeps displayed and target values for adrenaline, experience and hit points, plus throttle and
 * gesture state, gun-temperature blink state, ability arrays and camera-shake limits. Every method
 * declared here is empty, so Awake, Start and Update run without effect, and no displayed value
 * moves toward its target within these bodies.
 */
using UnityEngine;

public partial class guiController : MonoBehaviour {
	public Transform GUIAnchor;
	
	public bool displayWaveStatus;
	public bool displaySurvivalTime;
	
	public GameObject floaterTemplate;
	
	public GameObject elementTemplate;
	
	public Transform emblemContainerPrefab;
	
	public GameObject playerPlane;
	public PlaneBehavior playerBehavior;
	public GameController gameController;
	public MovementController moveController;
	public Damage damage;
	
	public Camera guiCamera;
	public Camera mainCamera;
	
	public GUIText debug;
	
	// damage overlay phase 1
	public GameObject shatter1;
	
	// damage overlay phase 2
	public GameObject shatter2;
	
	public GameObject oil1;
	public GameObject oil2;
	
	// adrenaline power color meter
	public GameObject adrenalineColor;
	public GameObject experienceColor;
	
	// speedometer needle background element
	public GameObject speedometerNeedle;
	
	// throttle control slot elements
	public GameObject throttleNormal;
	public GameObject throttleBoost;
	public Mesh throttleBoostMesh;
	public int throttleBoostAnimFrame;
	public float throttleBoostAnimDelay;
	/// <summary>
	/// Separate from PlaneBehavior.speedBoostTimer; the two floats share a name but not storage.
	/// </summary>
	public float speedBoostTimer;
	public float speedBoostActivationTimer;
	public int speedBoostActivationPhase;
	
	// adrenaline values
	public float displayedAdrenaline;
	public float adrenalineTarget;
	/// <summary>
	/// These adrenaline fields are also declared on PlaneBehavior; this copy is independent, and
	/// nothing in these empty methods keeps the two in step.
	/// </summary>
	public float adrenalineMax;
	public float adrenalineGainPerSec;
	public float adrenalineGainPerHit;
	
	// experience bar values
	public float displayedExperience;
	public float experienceTarget;
	public float experienceMax;
	
	// hitpoint bar values
	public float displayedHitpoints;
	public float hitpointMax;
	public float hitpointTarget;
	
	// throttle stuff for hud
	public float throttlePosition;
	
	public iPhoneTouch throttleControlTouch;
	public bool throttleIsHeld;
	
	// gesture stuff for hud
	public iPhoneTouch gestureTouch;
	public float gestureTime;
	public int[] gestureAreas;
	public int gestureNextIndex;
	public int gestureLastArea;
	public bool gestureInProgress;
	
	// gun temperature overlay and temp bar
	public GameObject gunTempOverlay;
	public GameObject gunTempOpaque;
	
	public Mesh gunTempOverlayMesh;
	public Mesh gunTempOpaqueMesh;
	
	public bool gunTempBlinking;
	public float gunTempBlinkPhaseTime;
	public float gunTempBlinkTimeout;
	public float gunTempBlinkAlpha;
	
	// ability icons and frames
	public GameObject[] abilityElements;
	public GameObject[] abilityFrames;
	public float[] abilityCosts;
	public float[] abilityAlphaTargets;
	
	// wave/survival status elements
	public GameObject statusBackgroundWave;
	public GameObject statusBackgroundSurvival;
	
	public GameObject statusNumbersWave_a;
	public GameObject statusNumbersWave_b;
	public GameObject statusNumbersSurvival_min;
	public GameObject statusNumbersSurvival_sec;
	public GameObject statusNumbersSurvival_rem;
	
	/// <summary>
	/// Private, unlike PostGame's public field of the same name, so Unity does not serialize it and
	/// it starts at 0.
	/// </summary>
	private float lastElementDepth;
	
	public bool animateLevelGain;
	
	// pause button elements
	public GameObject pauseButton;
	public GameObject pauseButtonLevelUp_1;
	public GameObject pauseButtonLevelUp_2;
	public GameObject pauseButtonLevelUp_3;
	public bool pauseAnimCycleFinished;
	
	public bool guiActive;
	
	public GameObject numberDisplayPrefab;
	
	public PlayerGameInput gameInput;
	
	public AnimationClip iconScaleAnimation;
	
	// stuff for touch buttons
	public GameObject abilityIconTemplate;
	
	public GameObject fixButton;
	public GameObject fixButton_shadow;

	public GameObject abilityButton;
	public GameObject abilityButton_shadow;

	public GameObject gunSpecial_sight;
	public Transform gunSpecial_target;
	
	public bool gunSpecial_active;
	public float gunSpecial_alpha;
	public float gunSpecial_scale;
	public float gunSpecial_durationOnTarget;

	// camera shake stuff
	public float cameraShakeXLimit;
	public float cameraShakeYLimit;
	
	/// <summary>
	/// Has the same parameters as QuadUtil's static helper but is an instance method here; both
	/// bodies are empty.
	/// </summary>
	public void setAlphaOnElement(GameObject element, float alpha) {
	}
	
	public void setAlphaOnChildren(Transform t, float alpha) {
	}
	
	/// <summary>
	/// newValue is ignored, and adrenalineTarget is not written by this empty body.
	/// </summary>
	public void setAdrenalineValue(float newValue) {
	}
	
	public void setExperienceValue(float newValue) {
	}
	
	/// <summary>
	/// newValue is ignored, and hitpointTarget and displayedHitpoints stay as they are.
	/// </summary>
	public void setHPValue(float newValue) {
	}
	
	/// <summary>
	/// Empty: the mesh's UVs stay as they are, whatever offsets and size are passed.
	/// </summary>
	public void setTexOffsetsForMesh(Mesh mesh, float tex_x, float tex_y, float width, float height) {
	}
	
	public void setTexOffsetsForElement(GameObject elem, float tex_x, float tex_y, float width, float height) {
	}
	
	public void createNearMissFloater(Vector3 position) {
	}
	
	public void createCriticalHitFloater(Vector3 position) {
	}
	
	public void createEngineDamageFloater(Vector3 position) {
	}
	
	public void createNumberFloater(int value, Vector3 position) {
	}
	
	public void createExpFloater(int value, Vector3 position) {
	}
	
	/// <summary>
	/// value and maxvalue are ignored, and gunTempBlinking and both temperature meshes are left
	/// unchanged.
	/// </summary>
	public void updateGunTemp(float value, float maxvalue) {
	}
	
	public void createAllElements() {
	}
	
	public void recreateAbilityIcons() {
	}

	public void reset() {
	}

	/// <summary>
	/// Unity runs Awake before Start; both are empty here, so no element is created.
	/// </summary>
	public void Awake() {
	}
	
	public void Start() {
	}
	
	public void updateAbilityIcons() {
	}
	
	public void updateDamageOverlays() {
	}
	
	public void speedBoostActivation() {
	}
	
	public void speedBoostCheck(float min, float max) {
	}
	
	public void displayPauseButton() {
	}
	
	public void startFadeout() {
	}
	
	public void startFadein() {
	}
	
	public void setActiveFlagForChildren(GameObject obj, bool act) {
	}
	
	public void setupForWaveMode() {
	}
	
	public void setupForSurvivalMode() {
	}
	
	/// <summary>
	/// amt and limit are ignored, and cameraShakeXLimit and cameraShakeYLimit are not touched.
	/// </summary>
	public void increaseCameraShake(float amt, float limit) {
	}
	
	public void updateStatusNumbers() {
	}

	/// <summary>
	/// Unity calls Update each frame while the component is enabled; it is empty, so no displayed
	/// value changes here.
	/// </summary>
	public void Update() {
	}
	
	public void Main() {
	}
}
