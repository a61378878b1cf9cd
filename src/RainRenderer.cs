/*
 * Holds droplet objects, velocities, camera links including a cameraControl, a texture, a line
 * material and an active flag; every method is empty.
 */
using UnityEngine;

public class RainRenderer : MonoBehaviour {
	public GameObject[] droplets;
	public float[] dropletVelocities;
	public int dropletCount;
	public Camera ourCamera;
	public Transform camTransform;
	public cameraControl camControl;
	
	public GameObject dropletPrefab;
	public object dropletMesh;
	public GameObject singleDroplet;
	public Texture dropletTexture;
	public Material lineMaterial;
	public bool rainActive;
	
	public void Start() {
	}
	
	public void __submitSingleLine(Vector3 position, Vector3 direction, float length) {
	}
	
	public void submitSingleLine(Vector3 position, Vector3 direction, float length) {
	}
	
	/// <summary>
	/// Unity sends OnPostRender only to scripts on a Camera's GameObject, after it renders; this
	/// body draws nothing.
	/// </summary>
	public void OnPostRender() {
	}
	
	public void Main() {
	}
}
