/*
 * Holds no fields and a single empty Main method.
 */
using UnityEngine;

public class THUtils : MonoBehaviour {

	public void Main() {
	}
}
