/*
 * Holds an item template, image, index and identifier arrays, text and shadow objects, an active
 * index and confirmation flags. Its navigation, tap, add, clear and visibility methods are all
 * empty, so none of them sets activeIndex, canConfirmSelection or selectionConfirmed.
 */
using UnityEngine;

public class Selector : MonoBehaviour {
	public int[] textToPerkImageMap;
	
	public GameObject itemTemplate;
	public GameObject perkTextTemplate;
	
	public GameObject[] selectionImages;
	public int[] selectionIndices;
	public string[] selectionIdentifiers;
	
	public GameObject selectionText;
	public GameObject selectionShadow;
	
	public bool displaysText;
	public bool canSelect;
	public float itemSize;
	
	public int selectablesIndex;
	public int activeIndex;
	
	public string textObjectName;
	public string[] perkNames;
	
	public GameObject selectButton;
	
	public bool canConfirmSelection;
	public bool selectionConfirmed;
	
	public void setTextPosition(Vector2 pos) {
	}
	
	public void repositionItems() {
	}
	
	public void retreat() {
	}
	
	public void advance() {
	}
	
	public void cancelSelection() {
	}
	
	public void processTap() {
	}
	
	public void selectItemAtActiveIndex(int newindex) {
	}
	
	public void clearItems() {
	}
	
	public void setSelectButton(GameObject button) {
	}
	
	/// <summary>
	/// itemindex and identifier are ignored, and nothing is appended to the selection arrays.
	/// </summary>
	public void addSelectableItem(int itemindex, string identifier) {
	}
	
	public void setTextDisplay(bool disp) {
	}
	
	public void hideNonselected() {
	}
	
	public void showNonselected() {
	}
	
	public void Main() {
	}
}
