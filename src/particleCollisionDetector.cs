/*
 * Holds an int part id; its OnParticleCollision handler and Main are both empty.
 */
using UnityEngine;

public class particleCollisionDetector : MonoBehaviour {
	public int partIdentifier;
	
	public void OnParticleCollision(GameObject other) {
	}

	public void Main() {
	}
}
