using UnityEngine;

[System.Serializable]
public class THParticleEmitter : MonoBehaviour
{
	public GameObject particleAnchor;
	public GameObject particlePrefab;																				//our prefab for creating new props
	public float emitDelayMin;
	public float emitDelayMax;
	public bool randomizeEmitDelay;		//randomize the time between emissions
	public bool alwaysEmitAll;
	public bool emitOnceOnly;
	public float particleLifetimeMax;
	public float particleLifetimeMin;
	public bool randomizeLifetime;
	private float emitTimeout;
	public int particleLimit;
	public int particleCount;
	public int totalEmits;
	
	public float particleInitialVelocity;
	public bool useEmitterDirection;
	
	private GameObject recyclableParticle;																			//a freed particle that can be reused
		
	public void emittedParticleWillDie(GameObject part)																//called by one of our dependent particles when it's going to expire; allows us to decrement our particle count, for the most part
	{
		// Static particles never give their slot back, so their emits count toward particleLimit
		// permanently.
		if(!part.GetComponent<THParticleBase>().isStatic)
			particleCount--;
	}
		
	public void emit()
	{
		// Counted before instantiation, so the limit check in Update and Start sees the particle
		// immediately.
		particleCount++;																							//we're about to emit a particle, so make sure we remember that
		// Adding 90 degrees on X turns the particle's up axis to match the emitter's facing, which
		// emit below uses as launch direction.
		GameObject particle = (GameObject)Instantiate(particlePrefab,particleAnchor.transform.position,Quaternion.Euler(transform.rotation.eulerAngles + new Vector3(90,0,0)));	//create a particle at the specified position/orientation
		particle.renderer.enabled = true;																		//make sure its renderer is enabled - the prefab might not be...
		particle.renderer.materials[0].color = new Color(0.3f,0.3f,0.3f,1);
		particle.transform.parent = transform;																	//we will act as the particle's parent, so that they all move with us if we do move
		particle.GetComponent<THParticleBase>().originEmitter = this.gameObject;								//Particle's scripts can all call up to us using this
		if(randomizeLifetime)
		{
			// Without randomizeLifetime the particle keeps the prefab's originalLifetime.
			particle.GetComponent<THParticleBase>().originalLifetime = Random.Range(particleLifetimeMin,particleLifetimeMax); // and their lives can be randomized on separate lines, using the same particle maker
		}
		if(particle.GetComponent<THStaticParticle>() != null)
		{
			particle.GetComponent<THStaticParticle>().rerandomizeAttributes();
		}
		// This overwrites any velocity set by rerandomizeAttributes just above.
		particle.GetComponent<Rigidbody>().velocity = (particle.transform.up*particleInitialVelocity);
		totalEmits++;
	}
	
	// Use this for initialization
	public void Start ()
	{
		// Subtracting one frame's delta lets the first emit fire one frame earlier than
		// emitDelayMin alone.
		emitTimeout = emitDelayMin - Time.deltaTime;
		
		if(alwaysEmitAll)
		{
			// Fills to particleLimit at once; with a limit of 0 or less nothing is emitted.
			while(particleCount < particleLimit)
				emit();
		}
		
		recyclableParticle = null;
	}
	
	// Update is called once per frame
	public void Update ()
	{		
		// With emitOnceOnly, a burst from alwaysEmitAll also counts, so Update emits nothing
		// afterwards.
		if(emitOnceOnly && totalEmits > 0)
		{
			return;
		}

		if((emitTimeout < 0) && (particleCount < particleLimit))
		{
			emit();
			if(randomizeEmitDelay)
				emitTimeout = Random.Range(emitDelayMin,emitDelayMax);
			else{
				emitTimeout = emitDelayMin;
			}
		}
		emitTimeout-=Time.deltaTime;
	}
		
	public void Main ()
	{
	}
}
