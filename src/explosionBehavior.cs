/*
 * Holds frame, texture, scale, alpha, ejecta, lifetime, sound and damage settings. Every method is
 * empty, so currentScale, currentAlpha, lifetime and the private frame and mesh fields keep their
 * starting values.
 */
using UnityEngine;

public class explosionBehavior : MonoBehaviour {
	public Transform particleAnchor;
	public GameObject smokeEmitterTemplate;
	public GameObject whiteSmokeTemplate;
	public int explodeFrames;
	public float currentScale;
	public float totalDuration;
	public float frameDuration;
	public float scaleGrowthPerSecond;
	public float alphaDecayPerSecond;
	public float frameWidth;
	public float frameHeight;
	public int animLength;
	public int firstFrameIndex;
	public int sequenceCount;
	public float textureHeight;
	public float textureWidth;
	public float currentAlpha;
	public bool alphaDecays;
	public bool scaleGrows;
	public bool creationOverride;
	
	public bool firstUpdate;
	
	public bool playSound;
	
	public bool isAA;
	
	public bool hasEjecta;
	public bool ejectaHasWhiteSmoke;
	public GameObject[] ejectaEmitters;
	public GameObject[] ejectaDebris;
	public float[] ejectaVelocities;
	
	public AudioController audioController;
	
	public float lifetime;
	public float lifetimeMax;
	
	public bool completelyDecayAlpha;

	public void setAlpha(float newalpha) {
	}

	/// <summary>
	/// frameIndex is ignored, and selectedAtlasFrame is not changed by this empty body.
	/// </summary>
	public void selectFrameInAtlas(int frameIndex) {
	}
	
	/// <summary>
	/// gameCamera, currentFrameTimeout, selectedAtlasFrame and ourMesh are private, so they start
	/// as null or 0 and Unity does not serialize them.
	/// </summary>
	Camera gameCamera;
	
	float currentFrameTimeout;
	int selectedAtlasFrame;
	
	Mesh ourMesh;
	
	public void createMesh() {
	}
	
	public void addEjectaToDirectionWithOffset(int count, Vector3 dir, float maxOffset) {
	}
	
	public void addEjecta(int count) {
	}
	
	public void updateEjecta() {
	}
	
	public float aoeDamage;
	
	public void randomize() {
	}
	
	public void reset() {
	}

	public void Start() {
	}

	public void Update() {
	}
	
	public void Main() {
	}
}
