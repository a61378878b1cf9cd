using UnityEngine;
using UnityScript.Lang;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang;

[System.Serializable]
public class MenuController : MonoBehaviour
{

	public GameObject musicSourcePrefab;			//original prefab to duplicate
	public Transform menuAnchor;					//a separate anchor for menu objects so they don't move with our camera
	public GameObject bgTemplate;					//object "background" that is just there to create the two wooden bars at the extremes of the screen
	public GameObject elemTemplate;					//"element" template, containing most menu elements like 1951 textures or the two thin bars on top
	public GameObject creditsTemplate;				//"credits" template, containing the credits screen
	public float lastElementDepth;					//what was the last z depth of an object being placed on the screen?  used to keep them all sorted in relation to each other
	public GameObject fadePlane;					//the little square of material on top of the other elements that is used to fade out the entire screen
	public Material fadeMaterial;					//the material we should apply to the fadePlane
	public GameObject obj_1951text;					//game object for the title text pane
	public GameObject obj_1951text_b;				//holder for the title text for animation purposes (so we can animate an alpha of 0-1 for the foreground, and 1-0 for the background)
	public GameObject obj_barA_thin;				//first thin bar
	public GameObject obj_barB_thin;				//second thin bar
	public GameObject obj_barC_thin;				//third thin bar
	public GameObject obj_barA_fat;					//thick bar on the very top
	public GameObject creditsScreen;				//credits screen
	public GameObject storyScreen_a;				//two story screens for the entry into the game
	public GameObject storyScreen_b;
	public GameObject[] storyScreens;				//an array of story screen textures that the player can scroll through before starting the game
	public GameObject loadScreen;					//the load screen graphic, presumably shown during level transitions
	public float loadScreenAlpha;					//current alpha of the load screen, as it changes, for animation purposes
	public float fadeValue;							//current alpha value of the "fade material" between 0, transparent, and 1, opaque black
	public bool fadeoutInProgress;					//are we currently fading out the screen to transition to the next level?
	public bool displayingCredits;					//are we currently displaying the credits screen instead of the main menu?
	public int storyScreenIndex;					//what story screen are we currently on?
	public Rect[] clickRects;						//these are extracted from clickableObjects, and simpler elements used for the actual hit tests
	private Rect[] clickRectsBeforeCredits;			//the click regions as they were before the credits zeroed them
	public GameObject[] clickableObjects;			//an array of objects that are "clicked" on to run particular menu items; code mostly handles this; we actually recolor these in the editor to create the click regions
	public GameObject musicSource;					//our instance of the music source prefab
	public AudioClip menuClip;						//the sound file used as the intro menu music
	
	// Use this for initialization
	public void Awake ()
	{
		// The fade plane shares this material asset, so alpha changes go through the static
		// particle scripts rather than a per-instance material copy.
		fadePlane.renderer.sharedMaterial = fadeMaterial;
		createElements ();						
		loadScreenAlpha = 1;
		// Starting at fadeValue 0 lets the enterGame that Start calls play its 2-second fade.
		fadeValue = 0;							//3 variables that entirely determine the menu initial state
		fadeoutInProgress = false;
	}
	
	/// <summary>
	/// Sets alpha on every THStaticParticle under the element, including the element itself; an
	/// element with none is left unchanged.
	/// </summary>
	public void setAlphaOnElement(GameObject element, float alpha)
	{
		//change all static particle controllers to be this alpha
		THStaticParticle[] elementParticles = element.GetComponentsInChildren<THStaticParticle>();
		for(int x = 0; x < elementParticles.Length;x++)
		{
			elementParticles[x].alpha = alpha;
		}
	}
	
	public void createElements()
	{		
		GameObject bgPane = (GameObject)Instantiate(bgTemplate,Vector3.zero,Quaternion.identity);
		obj_1951text = (GameObject)Instantiate(elemTemplate,new Vector3(0,4,0),Quaternion.identity);
		obj_1951text_b = (GameObject)Instantiate(elemTemplate,new Vector3(0,4,0),Quaternion.identity);
		obj_barA_thin = (GameObject)Instantiate(elemTemplate,Vector3.zero,Quaternion.identity);
		obj_barB_thin = (GameObject)Instantiate(elemTemplate,Vector3.zero,Quaternion.identity);
		obj_barC_thin = (GameObject)Instantiate(elemTemplate,Vector3.zero,Quaternion.identity);
		obj_barA_fat = (GameObject)Instantiate(elemTemplate,Vector3.zero,Quaternion.identity);
		creditsScreen = (GameObject)Instantiate(creditsTemplate,Vector3.zero,Quaternion.identity);
		storyScreen_a = (GameObject)Instantiate(elemTemplate,Vector3.zero,Quaternion.identity);
		storyScreen_b = (GameObject)Instantiate(elemTemplate,Vector3.zero,Quaternion.identity);
				
		bgPane.transform.parent = menuAnchor;
		obj_1951text.transform.parent = menuAnchor;
		obj_1951text_b.transform.parent = menuAnchor;
		obj_barA_thin.transform.parent = menuAnchor;
		obj_barB_thin.transform.parent = menuAnchor;
		obj_barC_thin.transform.parent = menuAnchor;
		obj_barA_fat.transform.parent = menuAnchor;
		creditsScreen.transform.parent = menuAnchor;
		storyScreen_a.transform.parent = menuAnchor;
		storyScreen_b.transform.parent = menuAnchor;
		fadePlane.transform.parent = menuAnchor;
		
		setAlphaOnElement(fadePlane,0);
		
		// These three indices must exist, so clickableObjects needs at least three entries or this
		// throws.
		clickableObjects[0].SetActive(false);
		clickableObjects[1].SetActive(false);
		clickableObjects[2].SetActive(false);
		
		// Reparents every clickable to the anchor and leaves it active, including the first three
		// switched off just above.
		for(int i = 0; i < clickableObjects.Length; i++)
		{
			clickableObjects[i].transform.parent = menuAnchor;
			clickableObjects[i].SetActive(true);
		}
		
		for(int i = 0; i < storyScreens.Length; i++)
		{
			storyScreens[i].transform.parent = menuAnchor;
		}
		
		// musicSource must already be assigned here; the music source prefab is not instantiated
		// in this method.
		musicSource.GetComponent<AudioSource>().clip = menuClip;
		musicSource.GetComponent<AudioSource>().Play();
		
		// Index starts at the last story screen, so the first advance slides that one away and
		// then calls enterGame.
		storyScreenIndex = storyScreens.Length - 1;
	}
	
	public void displayCredits()
	{
		StartCoroutine(displayCreditsRoutine());
	}
	
	/// <summary>
	/// Toggles the credits: one call slides them down to y 0 and switches off the clickables, the
	/// next slides them back up to y 9 and switches the clickables and their click regions on again.
	/// </summary>
	private IEnumerator displayCreditsRoutine()
	{
		if(!displayingCredits){
			displayingCredits = true;
			
			// At 15 units per second, a screen starting at y 9 takes about 0.6 seconds to arrive.
			while(creditsScreen.transform.localPosition.y > 0)
			{
				creditsScreen.transform.localPosition = Vector3.MoveTowards(creditsScreen.transform.localPosition,Vector3.zero,15 * Time.deltaTime);
				yield return 0;
			}
			
			// Snaps exactly to zero, since MoveTowards can leave the loop with a tiny overshoot
			// test on the last step.
			creditsScreen.transform.localPosition = Vector3.zero;
		
			for(int i = 0; i < clickableObjects.Length; i++)
			{
				clickableObjects[i].SetActive(false);
			}
			clickRectsBeforeCredits = (Rect[])clickRects.Clone();
			for(int i = 0; i < clickRects.Length; i++)
			{
				// Zero-size rects cannot contain a point, which disables hit tests while credits
				// are shown.
				clickRects[i].width = 0;
				clickRects[i].height = 0;
			}
			yield break;
		}
		
		while(creditsScreen.transform.localPosition.y < 9)
			{
				creditsScreen.transform.localPosition = Vector3.MoveTowards(creditsScreen.transform.localPosition,new Vector3(0,9,0),15 * Time.deltaTime);
				yield return 0;
			}
			
		creditsScreen.transform.localPosition = new Vector3(0,9,0);
		for(int i = 0; i < clickableObjects.Length; i++)
		{
			clickableObjects[i].SetActive(true);
		}
		clickRectsBeforeCredits.CopyTo(clickRects,0);
		displayingCredits = false;
		yield break;
	}
	
	public void hideStoryScreens()
	{
		storyScreenIndex = storyScreens.Length - 1;
	}
	
	public void enterGame()
	{
		StartCoroutine(enterGameRoutine());
	}
	
	private IEnumerator enterGameRoutine()
	{
		// Runs only while fadeValue is below 1; at 0.5 per second a full fade from 0 takes 2
		// seconds.
		while(this.fadeValue < 1)	//have we blacked out all game objects?
		{							
			this.setAlphaOnElement(this.fadePlane,this.fadeValue);		//if not, reset the black alpha to whatever our current fade value is..
			this.fadeValue += (Time.deltaTime*0.5f);					//and increment it (fully fading in 2 seconds)
			this.loadScreenAlpha -= (Time.deltaTime*0.5f);				//MEANWHILE - reduce the load screen's alpha at the same rate so that it'll be gone by the time the game starts again
			yield return 0;												//wait until the next frame
		}
	}
	
	public void storyScreenAdvance()
	{
		StartCoroutine(storyScreenAdvanceRoutine());
	}
	
	/// <summary>
	/// Slides the current story screen down to y 0, then slides the next one to y 4; past the last
	/// screen it enters the game instead.
	/// </summary>
	private IEnumerator storyScreenAdvanceRoutine()
	{
		GameObject currentStory = null;
		if(storyScreenIndex < storyScreens.Length)
		{
			currentStory = storyScreens[storyScreenIndex];
			while(currentStory.transform.localPosition.y > 0)
			{
				currentStory.transform.localPosition = Vector3.MoveTowards(currentStory.transform.localPosition,Vector3.zero,15 * Time.deltaTime);
				yield return 0;
			}
		}
		// If storyScreenIndex is already at or past the array length, currentStory is still null
		// here, and there is nothing to snap.
		if(currentStory != null)
			currentStory.transform.localPosition = Vector3.zero;
		storyScreenIndex++;
		// Reaching the end of the story array hands off to enterGame and stops this routine.
		if(storyScreenIndex >= storyScreens.Length)
		{
			enterGame();
			yield break;
		}
		currentStory = storyScreens[storyScreenIndex];
		while(currentStory.transform.localPosition.y < 4)
			{
				currentStory.transform.localPosition = Vector3.MoveTowards(currentStory.transform.localPosition,new Vector3(0,4,0),15 * Time.deltaTime);
				yield return 0;
			}
			
		currentStory.transform.localPosition = new Vector3(0,4,0);
		yield break;
	}
	
	public void Start ()
	{
		enterGame();
	}
	
	public void Update ()
	{
		// Title text emission rises as the load screen fades: loadScreenAlpha 0.25 gives emission
		// alpha 0.75.
		obj_1951text_b.renderer.material.SetColor("_EmissionColor",new Color(1,1,1,1-loadScreenAlpha));		
		// Reading renderer.material gives this renderer its own material instance, so the load
		// screen's tint is changed per object.
		if(loadScreen.renderer.material.GetColor("_TintColor").a != (loadScreenAlpha))
		{
			Material mat = loadScreen.renderer.material;
			// Clamping here keeps the decrement in enterGameRoutine from driving the tint below 0.
			loadScreenAlpha = Mathf.Clamp(loadScreenAlpha,0,1);
			mat.SetColor("_TintColor",new Color(1,1,1,loadScreenAlpha));
		}
		
		setAlphaOnElement(fadePlane,fadeValue);
	}
		
	public void Main ()
	{
	}
}
