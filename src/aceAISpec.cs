/*
 * Holds threat GameObjects, an action id and duration, distance limits, an angle and a base time;
 * all methods are empty.
 */
using UnityEngine;

public class aceAISpec : MonoBehaviour {
	public GameObject localThreat;
	public GameObject collisionThreat;
	
	/// <summary>
	/// Private, so Unity neither shows nor saves it, and it stays null unless code assigns it.
	/// </summary>
	PlaneBehavior parentBehavior;
	
	MovementController moveController;
	
	public int actionId;
	public float actionDuration;
	
	public float threatDistance;
	public float farDistanceLimit;
	public float nearDistanceLimit;
	
	public float frontAngle;
	
	public float baseTime;
	
	
	public void startRandomBank() {
	}
	
	public void decide() {
	}
	
	public void startOptimalBank() {
	}
	
	public void executeCurrentAction() {
	}
	
	public void Start() {
	}
	
	public void Update_new() {
	}
	
	public void Update() {
	}
	
	public void Main() {
	}
}
