/*
 * Holds a menu Camera, TextMesh labels and many GameObject references for meters, templates,
 * status groups and number displays, with an acceptsInput flag and a depth value. Its methods for
 * building elements, refreshing results, moving the camera and handling input and touches are all
 * empty, so Start and Update run without effect.
 */
using UnityEngine;

public class PostGame : MonoBehaviour {
	public Camera menuCamera;
	
	public TextMesh headerText;
	
	public GameObject experienceMeter;
	public GameObject experienceCap;
	
	public GameObject postGameAnchor;
	public GameObject elementTemplate;
	public GameObject elementTemplate_b;
	public GameObject charIconTemplate;
	public GameObject numberDisplayPrefab;
	
	public GameObject gameController;
	
	public GameObject characterImage;
	public GameObject survivalStatus;
	public GameObject wavemodeStatus;

	public GameObject survivalMin_nd;
	public GameObject survivalSec_nd;
	public GameObject survival100_nd;

	public GameObject waveCurrent_nd;
	public GameObject waveDiff_nd;
	public GameObject waveArrowUp;
	public GameObject waveArrowDown;
	public GameObject waveArrowUnch;
	
	public GameObject hitratio_nd;
	public GameObject hitratio_2_nd;
	
	public GameObject currentExp_nd;
	public GameObject requiredExp_nd;
	
	public GameObject totalKills_nd;
	public GameObject totalRounds_nd;
	
	public GameObject gainedXP_nd;
	
	public GameObject levelupBanner;
	
	public TextMesh characterName;
	
	public float lastElementDepth;
	
	public bool acceptsInput;
	
	public void createElements() {
	}
	
	public void setWaveElementsActiveFlag(bool flag) {
	}
	
	public void setSurvivalElementsActiveFlag(bool flag) {
	}
	
	public void refreshBase() {
	}
	
	public void updateExpBar() {
	}
	
	public void refreshForWaveResults() {
	}
	
	public void refreshForSurvivalResults() {
	}

	/// <summary>
	/// pageoffset is ignored, and the empty body leaves menuCamera where it is.
	/// </summary>
	public void setCameraToAnchor(int pageoffset) {
	}
	
	/// <summary>
	/// Neither this method nor activateInput writes acceptsInput, since both bodies are empty.
	/// </summary>
	public void disableInput() {
	}
	
	public void activateInput() {
	}
	
	public void Start() {
	}
	
	public void inputBack() {
	}
	
	public void inputAgain() {
	}
	
	public void processTouches() {
	}
	
	public void Update() {
	}
	
	public void Main() {
	}
}
