/*
 * Holds no fields; its Update, which Unity calls every frame, and Main are both empty.
 */
using UnityEngine;

public class SmokeSystem : MonoBehaviour {

	public void Update() {
	}

	public void Main() {
	}
}
