/*
 * Holds gunner Transforms, a rotation speed and angle limit, and private rotation, angle and
 * controller fields; all methods are empty.
 */
using UnityEngine;

public class scoutAISpec : MonoBehaviour {
	public float firingAngleMax;
	
	public Transform gunnerTransform;
	public Transform gunEmitterTransform;
	
	public float gunnerRotationSpeed;
		
	/// <summary>
	/// Private Quaternions start as all zeros rather than Quaternion.identity.
	/// </summary>
	Quaternion gunnerRotation;
	Quaternion gunnerTargetRotation;
	
	PlaneBehavior parentBehavior;
	
	float calculatedTargetAngle;
	
	MovementController moveController;
	
	public void gunDirectionUpdate() {
	}
	
	public void Start() {
	}
	
	public void Update() {
	}
	
	public void Main() {
	}
}
