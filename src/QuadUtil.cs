/*
 * Groups static helpers for meshes and GameObjects; only setAlphaOnMesh has a body, and the rest
 * do nothing.
 */
using UnityEngine;

public class QuadUtil : MonoBehaviour {
	public static void setAlphaOnCoroutine() {
	}
	
	public static void setActiveFlagForChildren(GameObject obj, bool act) {
	}
	
	public static void numberDisplaySetTimeElapsed(GameObject min_nd, GameObject sec_nd, GameObject rest_nd, float in_t) {
	}
	
	public static void setTextureCoordinates(GameObject element, Vector2 coords, Vector2 size, float tex_size) {
	}
	
	public static void setColorsOnMesh(Mesh mesh, Color newColor) {
	}
	
	public static void setColorsOnElement(GameObject element, Color newColor) {
	}
	
	public static void setAlphaOnMesh(Mesh mesh, float alpha) {
		Color[] colors = mesh.colors;
		// A mesh without vertex colors gives an empty array, so opaque white is built per vertex
		// first; a 4-vertex quad at alpha 0.5 ends with four (1,1,1,0.5) colors.
		if(colors.Length == 0) {
			colors = new Color[mesh.vertexCount];
			for(int i = 0; i < colors.Length; i++)
				colors[i] = new Color(1,1,1,1);
		}
		for(int i = 0; i < colors.Length; i++)
			colors[i].a = alpha;
		// The colors getter returns a copy, so the edited array must be assigned back for the mesh
		// to change.
		mesh.colors = colors;
	}
	
	public static void setAlphaOnElement(GameObject element, float alpha) {
	}

	public void setAlphaOnChildren(Transform t, float alpha) {
	}
	
	
	public void Main() {
	}
}
