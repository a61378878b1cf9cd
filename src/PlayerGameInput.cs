/*
 * Links a plane Transform, its PlaneBehavior, a GameController and a Camera, and keeps gesture,
 * throttle and fire-button finger state. All its methods, Update included, have empty bodies, so
 * that state changes only when the public fields are written from outside.
 */
using UnityEngine;

public class PlayerGameInput : MonoBehaviour {
	public Transform playerPlane;
	public PlaneBehavior playerBehavior;
	
	public GameController gameController;
	public Camera mainCamera;
	
	// gesture functionality
	public bool gestureInProgress;
	public iPhoneTouch gestureTouch;
	public int gestureNextIndex;
	public int[] gestureAreas;
	public int gestureLastArea;
	public int gesturePointIndex;
	public float gestureStartTime;
	public int gestureFingerId;
	public int gestureIdSequence;
	public GUIText touchDebug;
	
	// throttle functionality
	public int throttleFingerId;
	public float throttlePosition;
	public bool throttleHeld;
	
	public int fireButtonFingerId;
		
	public void resetGesture() {
	}
	
	public void startPause() {
	}
	
	public void Update() {
	}

	public void reset() {
	}
	
	public void Start() {
	}

	public void Main() {
	}
}
