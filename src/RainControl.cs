/*
 * Holds a Camera, a droplet prefab, a count and per-droplet velocities; every method is empty.
 */
using UnityEngine;

public class RainControl : MonoBehaviour {
	public Camera mainCamera;
	public float[] dropletVelocities;
	public GameObject dropletPrefab;
	public int dropletCount;
	
	public void clearDroplets() {
	}
	
	public void recreateDroplets() {
	}
	
	public void Start() {
	}

	public void Update() {
	}

	public void Main() {
	}
}
