/*
 * Holds an array of GameObjects, a template GameObject, texture, strip and digit size fields, and
 * offset and leading-zero settings. Its two setup methods and setNumber have empty bodies, so none
 * of them writes these fields.
 */
using UnityEngine;

public class NumberDisplay : MonoBehaviour {
	public GameObject[] digitObjects;
	public GameObject usedTemplate;
	
	public float textureSize;
	
	// numberstrip coordinates
	public float numberStripXOffset;
	public float numberStripYOffset;
	
	// digit width/height
	public float digitWidth;
	public float digitHeight;
	
	public bool useLeadingZeros;
	
	/// <summary>
	/// Private, so Unity neither saves nor shows it, and it starts at 0 on each new instance.
	/// </summary>
	int currentNumber;
	
	public float renderXOffset;
	
	public float horizontalOffset;
	public float horizontalOffsetMultiplier;
	public bool useHorizontalOffset;
	
	public void initializeToLayer(int layer, int digits, object template, float texture_size, float strip_xoffs, float strip_yoffs, float digit_w, float digit_h, float depth) {
	}
	
	public void initialize(int digits, object template, float texture_size, float strip_xoffs, float strip_yoffs, float digit_w, float digit_h, float depth, float x_kern, bool leading_zeros) {
	}
	
	public void setNumber(int newnumber) {
	}
	
	public void Main() {
	}
}
