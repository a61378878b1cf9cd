/*
 * Builds the title-menu scene and a smoke emitter out of plain quads. It then runs 600 frames of
 * 1/60 s, ten seconds in all, calling menu actions at fixed frames and printing the menu's and the
 * smoke's state once a second. The Scene has to exist before anything is built, because each new
 * GameObject joins whichever scene is active. The tests start from BuildMenu and BuildSmoke too.
 */
using System;
using UnityEngine;

/// <summary>
/// The host's part: builds the title-menu scene in code, with blank quads for its art, wires its
/// components as the scene's inspector would, and runs its frames.
/// </summary>
public static class Program
{
	/// <summary>
	/// A unit square with four corners from (0,0) to (1,1), matching UVs and no vertex colours; a
	/// quad that reads MeshFilter.mesh gets its own copy on the first read, so its edits stay on
	/// that quad.
	/// </summary>
	static readonly Mesh quadMesh = new Mesh
	{
		vertices = new[] { new Vector3(0, 0, 0), new Vector3(1, 0, 0), new Vector3(0, 1, 0), new Vector3(1, 1, 0) },
		uv = new[] { new Vector2(0, 0), new Vector2(1, 0), new Vector2(0, 1), new Vector2(1, 1) },
	};

	/// <summary>
	/// The quads all share the one mesh, but each gets a Material of its own.
	/// </summary>
	static GameObject Quad(Vector3 position)
	{
		GameObject quad = new GameObject();
		quad.transform.position = position;
		quad.AddComponent<MeshFilter>().sharedMesh = quadMesh;
		quad.AddComponent<Renderer>().sharedMaterial = new Material();
		return quad;
	}

	/// <summary>
	/// Takes the object and its children out of the frame loop and hands it back, so a template can
	/// be built and assigned in one expression.
	/// </summary>
	static GameObject Prefab(Scene scene, GameObject prefab)
	{
		scene.MakePrefab(prefab);
		return prefab;
	}

	public static MenuController BuildMenu(Scene scene)
	{
		GameObject fadePlane = Quad(new Vector3(0, 0, -1));
		fadePlane.AddComponent<Rigidbody>();
		THParticleBase fadeBase = fadePlane.AddComponent<THParticleBase>();
		// Disabled, so frames call its Awake but never its Start, Update or LateUpdate.
		fadeBase.enabled = false;
		THStaticParticle fadeParticle = fadePlane.AddComponent<THStaticParticle>();
		fadeParticle.particleBase = fadeBase;
		fadeParticle.randomSizeMin = fadeParticle.randomSizeMax = 1;

		GameObject musicSource = new GameObject();
		musicSource.AddComponent<AudioSource>();

		MenuController menu = new GameObject().AddComponent<MenuController>();
		menu.menuAnchor = new GameObject().transform;
		menu.bgTemplate = Prefab(scene, Quad(Vector3.zero));
		menu.elemTemplate = Prefab(scene, Quad(Vector3.zero));
		menu.creditsTemplate = Prefab(scene, Quad(Vector3.zero));
		menu.fadePlane = fadePlane;
		menu.fadeMaterial = new Material();
		menu.loadScreen = Quad(Vector3.zero);
		menu.clickableObjects = new[] { Quad(new Vector3(0, 1, 0)), Quad(new Vector3(0, 2, 0)), Quad(new Vector3(0, 3, 0)) };
		// Three zero-size rects, as many as the clickable objects; the tests give the first one a
		// width to watch.
		menu.clickRects = new Rect[3];
		// Both screens start at y 4; the tests expect storyScreenAdvance to bring the second to y
		// 0 and leave the first where it is.
		menu.storyScreens = new[] { Quad(new Vector3(0, 4, 0)), Quad(new Vector3(0, 4, 0)) };
		menu.musicSource = musicSource;
		menu.menuClip = new AudioClip();
		return menu;
	}

	public static THParticleEmitter BuildSmoke(Scene scene)
	{
		GameObject particle = Quad(Vector3.zero);
		particle.renderer.enabled = false;
		particle.AddComponent<Rigidbody>();
		THParticleBase particleBase = particle.AddComponent<THParticleBase>();
		THStaticParticle staticParticle = particle.AddComponent<THStaticParticle>();
		staticParticle.particleBase = particleBase;
		staticParticle.randomSizeMin = 0.5f;
		staticParticle.randomSizeMax = 1;
		staticParticle.scaleGrows = true;
		staticParticle.scaleGrowthPerSecond = 0.5f;
		staticParticle.fadeAlpha = true;
		staticParticle.initialAlpha = 1;

		THParticleEmitter emitter = new GameObject().AddComponent<THParticleEmitter>();
		emitter.transform.position = new Vector3(5, 0, 0);
		// Main and the tests count live particles among this object's children.
		emitter.particleAnchor = emitter.gameObject;
		emitter.particlePrefab = Prefab(scene, particle);
		emitter.emitDelayMin = 0.1f;
		emitter.emitDelayMax = 0.3f;
		emitter.randomizeEmitDelay = true;
		emitter.particleLifetimeMin = 1.5f;
		emitter.particleLifetimeMax = 2.5f;
		emitter.randomizeLifetime = true;
		emitter.particleLimit = 12;
		emitter.particleInitialVelocity = 1;
		return emitter;
	}

	public static void Main()
	{
		Scene scene = new Scene();
		MenuController menu = BuildMenu(scene);
		THParticleEmitter smoke = BuildSmoke(scene);
		for(int frame = 1; frame <= 600; frame++)
		{
			// Frame 180 is 3 s in, after the two-second fade-in that the tests check; the credits
			// then toggle at 4, 6 and 8 s.
			if(frame == 180)
				menu.storyScreenAdvance();
			if(frame == 240 || frame == 360 || frame == 480)
				menu.displayCredits();
			scene.RunFrame(1f / 60);
			// Once every 60 frames, so frame / 60 prints the whole second, 1 to 10.
			if(frame % 60 == 0)
			{
				// The emitter's own object holds no THStaticParticle, so the first one found is
				// the first particle in child order.
				THStaticParticle oldest = smoke.gameObject.GetComponentsInChildren<THStaticParticle>()[0];
				// The - 1 leaves out the anchor's own Transform, which GetComponentsInChildren
				// includes.
				Console.WriteLine($"{frame / 60,2}s: menu: {menu.menuAnchor.gameObject.GetComponentsInChildren<Transform>().Length - 1} elements under the anchor, music {(menu.musicSource.GetComponent<AudioSource>().isPlaying ? "playing" : "silent")}, fadeValue {menu.fadeValue:0.00} (fade plane's mesh alpha {menu.fadePlane.GetComponent<MeshFilter>().mesh.colors[0].a:0.00}), loadScreenAlpha {menu.loadScreenAlpha:0.00}, story screens at y {menu.storyScreens[0].transform.localPosition.y:0.0} and {menu.storyScreens[1].transform.localPosition.y:0.0}, credits at y {menu.creditsScreen.transform.localPosition.y:0.0}");
				Console.WriteLine($"     smoke: {smoke.gameObject.GetComponentsInChildren<THParticleBase>().Length} particles alive, {smoke.totalEmits} emitted; the oldest at scale {oldest.ourTransform.localScale.x:0.00}, mesh alpha {oldest.ourMesh.colors[0].a:0.00}");
			}
		}
	}
}
