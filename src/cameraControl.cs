using UnityEngine;

/// <summary>
/// Follows target, smoothing position and focus separately on each axis.
/// </summary>
public class cameraControl : MonoBehaviour {

	// target for location and camera bank
	public Transform target;
	
	// absolute ceiling
	public float maxHeight = 200;
	
	// absolute lower limit
	public float minHeight = 2;
	
	// should the height be locked
	public bool lockHeight;
	
	// currently used height
	public float currentHeight;
	
	// adjust currentHeight to targetHeight while moving
	public float targetHeight;
	
	public float distFactorMax; 
	
	/// <summary>
	/// Rising and falling use separate durations, so climbing and diving can smooth at different
	/// rates.
	/// </summary>
	public float heightChangeDurationUp;
	
	public float heightChangeDurationDown;
	
	float heightChangeDuration;
	
	float yVelocity;
	float heightVelocity;
	
	// smoothing factor for movement path
	float smooth;
	
	// distance of camera to target
	float distance;

	// camera position smoothing factors
	public float posXVelocity;
	public float posYVelocity;
	public float posZVelocity;
	
	// camera focus smoothing factors
	public float focXVelocity;
	public float focYVelocity;
	public float focZVelocity;
	
	public float positionChangeDuration;
		
	public MovementController moveControl;

	public bool lookAtTarget;
	
	public bool pauseCamera;
	public float pauseCamLast;
	
	public GameController gameController;
	
	public void setTargetToPlayer() {
	}
	
	public void Start() {
	}
	
	/// <summary>
	/// Update and FixedUpdate both run here, at frame rate and at physics rate.
	/// </summary>
	public void Update() {
	}

	public void FixedUpdate() {
	}
	
	public void Main() {
	}
}
