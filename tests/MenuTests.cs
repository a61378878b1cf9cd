/*
 * Runs the title menu from Program.BuildMenu through the frame loop and checks its fade-in, its
 * credits toggle and its story-screen advance. xUnit makes a new instance for each test, so each
 * test starts from a fresh Scene. The Scene is created before BuildMenu runs so that the menu's
 * objects join it.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The start's title-menu scene, run by the frame loop at 1/60 s.</summary>
public class MenuTests
{
	readonly Scene scene = new Scene();
	readonly MenuController menu;

	public MenuTests()
	{
		menu = Program.BuildMenu(scene);
	}

	/// <summary>
	/// Runs about seconds × 60 frames, so 1 s is 60 frames.
	/// </summary>
	void Run(float seconds)
	{
		for(int frame = 0; frame < seconds * 60; frame++)
			scene.RunFrame(1f / 60);
	}

	/// <summary>
	/// All four vertex alphas must sit within 0.01 of fadeValue.
	/// </summary>
	void AssertFadePlaneMeshFollowsFadeValue()
	{
		Color[] colors = menu.fadePlane.GetComponent<MeshFilter>().mesh.colors;
		Assert.Equal(4, colors.Length);
		Assert.All(colors, color => Assert.Equal(menu.fadeValue, color.a, 0.01f));
	}

	/// <summary>
	/// Includes the anchor's own Transform, hence the - 1 below. It leaves out inactive children,
	/// which lets a test tell whether a clickable is shown.
	/// </summary>
	Transform[] ActiveUnderAnchor() => menu.menuAnchor.gameObject.GetComponentsInChildren<Transform>();

	[Fact]
	public void AwakeBuildsTheMenuUnderItsAnchorAndPlaysTheMenuMusic()
	{
		Run(0.1f);
		GameObject[] elements = { menu.obj_1951text, menu.obj_1951text_b, menu.obj_barA_thin, menu.obj_barB_thin, menu.obj_barC_thin, menu.obj_barA_fat, menu.creditsScreen, menu.storyScreen_a, menu.storyScreen_b, menu.fadePlane };
		Assert.All(elements.Concat(menu.clickableObjects).Concat(menu.storyScreens), element => Assert.Same(menu.menuAnchor, element.transform.parent));
		Assert.Equal(16, ActiveUnderAnchor().Length - 1);
		AudioSource music = menu.musicSource.GetComponent<AudioSource>();
		Assert.Same(menu.menuClip, music.clip);
		Assert.True(music.isPlaying);
	}

	[Fact]
	public void StartFadesInOverTwoSeconds()
	{
		Run(1);
		Assert.InRange(menu.fadeValue, 0.4f, 0.6f);
		AssertFadePlaneMeshFollowsFadeValue();
		Run(1.1f);
		Assert.InRange(menu.fadeValue, 1, 1.01f);
		AssertFadePlaneMeshFollowsFadeValue();
		Assert.Equal(0, menu.loadScreenAlpha);
		Assert.InRange(menu.fadePlane.GetComponent<THStaticParticle>().alpha, 1, 1.01f);
		Assert.Equal(0, menu.loadScreen.renderer.material.GetColor("_TintColor").a);
	}

	[Fact]
	public void DisplayCreditsTogglesTheCreditsTheClickablesAndTheirClickRegions()
	{
		Run(2.1f);
		// A nonzero width lets the loop check that the rect reads 0 while the clickables are
		// hidden and 2 while they are shown.
		menu.clickRects[0] = new Rect { width = 2, height = 1 };
		// Three toggles in a row: credits at y 0 with the clickables hidden, then back at y 9 with
		// them shown, then hidden again.
		foreach((float y, bool clickablesOn) in new[] { (0f, false), (9f, true), (0f, false) })
		{
			menu.displayCredits();
			Run(1);
			Assert.Equal(y, menu.creditsScreen.transform.localPosition.y);
			Assert.All(menu.clickableObjects, clickable => Assert.Equal(clickablesOn, ActiveUnderAnchor().Contains(clickable.transform)));
			Assert.Equal(clickablesOn ? 2 : 0, menu.clickRects[0].width);
		}
	}

	[Fact]
	public void StoryScreenAdvanceSlidesTheLastScreenDownThenEntersTheGame()
	{
		Run(2.1f);
		// Back to a clear screen, so that the fade of enterGame shows.
		menu.fadeValue = 0;
		menu.storyScreenAdvance();
		Run(0.5f);
		Assert.Equal(0, menu.storyScreens[1].transform.localPosition.y);
		Assert.Equal(4, menu.storyScreens[0].transform.localPosition.y);
		Assert.InRange(menu.fadeValue, 0.05f, 0.25f);
	}
}
