/*
 * Holds a PlaneBehavior reference, a Rigidbody, and int, bool and float state fields. Each method
 * declared here has an empty body, so no call to it changes that state.
 */
using UnityEngine;

public partial class MovementController : MonoBehaviour {
	public PlaneBehavior behavior;

	public Rigidbody body;
	

	// track movement points	
	public int currentMoveDescriptor;
	public int moveStage;
	public bool moveStarted;
	
	// rotation processing
	public float loopRotation;
	public float rollRotation;
	public float yawRotation;
	
	// auto-dodge
	public float autoDodgeRandom;
	public float nextAutoDodge;
	
	public void startMove(int movedescriptor) {
	}
	
	public void terminateMove() {
	}
	
	public void moveDidFinish() {
	}
	
	public void Start() {
	}

	public void Main() {
	}
}
