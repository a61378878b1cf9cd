/*
 * Runs the smoke emitter from Program.BuildSmoke through 0.125 s frames and checks emission
 * timing, the limit, expiry, randomized lifetimes, growth, fading and launch direction. The
 * constructor makes runs repeatable: no random delay or lifetime, no minimum delay, and a 100 s
 * template lifetime, so nothing expires unless a test shortens it. Tests change the template's
 * components, so particles cloned afterwards carry the new values. Parallel runs are off because
 * every Scene and GameObject goes through the one static active scene.
 */
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>The start's smoke emitter, with fixed delays and lifetimes, run by the frame loop.</summary>
public class ParticleTests
{
	readonly Scene scene = new Scene();
	readonly THParticleEmitter emitter;
	readonly THParticleBase prefabBase;

	public ParticleTests()
	{
		emitter = Program.BuildSmoke(scene);
		emitter.randomizeEmitDelay = false;
		emitter.randomizeLifetime = false;
		emitter.emitDelayMin = 0;
		prefabBase = emitter.particlePrefab.GetComponent<THParticleBase>();
		prefabBase.originalLifetime = 100;
	}

	THParticleBase[] Particles() => emitter.gameObject.GetComponentsInChildren<THParticleBase>();

	void Run(int frames)
	{
		// 0.125 is exact in binary, so a 0.5 s delay spans exactly four frames.
		for(int i = 0; i < frames; i++)
			scene.RunFrame(0.125f);
	}

	[Fact]
	public void EmitterFillsToItsLimitOneParticleADelayAlongItsFacing()
	{
		emitter.emitDelayMin = 0.5f;
		emitter.particleLimit = 3;
		emitter.particleInitialVelocity = 2;
		int[] emits = new int[20];
		Vector3 launch = Vector3.zero;
		for(int frame = 0; frame < emits.Length; frame++)
		{
			Run(1);
			emits[frame] = emitter.totalEmits;
			if(frame == 4)
				launch = Particles().Single().GetComponent<Rigidbody>().velocity;
		}
		// The first emit comes on the fifth frame, then one every five frames, stopping at the
		// limit of 3.
		Assert.Equal(new[] { 0, 0, 0, 0, 1, 1, 1, 1, 1, 2, 2, 2, 2, 2, 3, 3, 3, 3, 3, 3 }, emits);
		Assert.Equal(3, Particles().Length);
		Assert.Equal(0, launch.x, 4);
		Assert.Equal(0, launch.y, 4);
		Assert.Equal(2, launch.z, 4);
	}

	[Theory]
	[InlineData(false, 0)]
	[InlineData(true, 1)]
	public void ExpiredParticleIsDestroyedAndOnlyANonStaticOneFreesItsSlot(bool isStatic, int slotsHeld)
	{
		emitter.particleLimit = 1;
		prefabBase.originalLifetime = 0.25f;
		prefabBase.isStatic = isStatic;
		Run(1);
		Assert.Single(Particles());
		// Stops as soon as no particle is left, so no later frame gets a chance to emit again; the
		// 20-frame bound ends a run whose particles never go.
		for(int frame = 0; frame < 20 && Particles().Length > 0; frame++)
			Run(1);
		Assert.Empty(Particles());
		Assert.Equal(slotsHeld, emitter.particleCount);
		Assert.Equal(1, emitter.totalEmits);
	}

	[Theory]
	[InlineData(1, true, false, 5)]
	[InlineData(10, false, true, 1)]
	public void AlwaysEmitAllFillsTheLimitAtStartAndEmitOnceOnlyEmitsOnce(int frames, bool alwaysEmitAll, bool emitOnceOnly, int emits)
	{
		emitter.particleLimit = 5;
		emitter.alwaysEmitAll = alwaysEmitAll;
		emitter.emitOnceOnly = emitOnceOnly;
		Run(frames);
		Assert.Equal(emits, emitter.totalEmits);
		Assert.Equal(emits, Particles().Length);
	}

	[Fact]
	public void RandomizedLifetimesLieBetweenTheBounds()
	{
		emitter.particleLimit = 10;
		emitter.alwaysEmitAll = true;
		emitter.randomizeLifetime = true;
		emitter.particleLifetimeMin = 1;
		emitter.particleLifetimeMax = 2;
		Run(1);
		float[] lifetimes = Particles().Select(p => p.originalLifetime).ToArray();
		Assert.Equal(10, lifetimes.Length);
		Assert.All(lifetimes, lifetime => Assert.InRange(lifetime, 1, 2));
		// Guards against every particle getting the same lifetime.
		Assert.True(lifetimes.Distinct().Count() > 1);
	}

	[Fact]
	public void GrowingFadingParticleOnANonzeroTileEndsItsLifeLargerAndNearlyTransparent()
	{
		emitter.particleLimit = 1;
		prefabBase.originalLifetime = 1;
		emitter.particlePrefab.GetComponent<THStaticParticle>().elementIndex = 1;
		Run(2);
		THStaticParticle particle = Particles().Single().GetComponent<THStaticParticle>();
		float firstScale = particle.transform.localScale.x, lastScale = 0;
		Color[] lastColors = null;
		// Scale and colours are read before each frame runs, so the last values come from the
		// final frame the particle lived. The expected growth of about 0.5 matches 0.5 per second
		// over a 1 s lifetime.
		for(int frame = 0; frame < 20 && Particles().Length > 0; frame++)
		{
			lastScale = particle.transform.localScale.x;
			lastColors = particle.GetComponent<MeshFilter>().mesh.colors;
			Run(1);
		}
		Assert.InRange(lastScale - firstScale, 0.4f, 0.6f);
		Assert.Equal(4, lastColors.Length);
		Assert.All(lastColors, color => Assert.InRange(color.a, 0, 0.15f));
	}

	[Fact]
	public void InitialDirectionOf90DegreesLaunchesAlongX()
	{
		emitter.particleLimit = 1;
		Run(2);
		THStaticParticle particle = Particles().Single().GetComponent<THStaticParticle>();
		// Changes a live particle and calls rerandomizeAttributes directly. With equal bounds the
		// speed is 3, and 90 degrees is expected to send it along x.
		particle.hasInitialDirection = true;
		particle.rotationValue = 90;
		particle.initialVelocityMin = particle.initialVelocityMax = 3;
		particle.rerandomizeAttributes();
		Vector3 velocity = particle.GetComponent<Rigidbody>().velocity;
		Assert.Equal(3, velocity.x, 4);
		Assert.Equal(0, velocity.y, 4);
		Assert.Equal(0, velocity.z, 4);
	}
}
