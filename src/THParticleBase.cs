using UnityEngine;

[System.Serializable]
public class THParticleBase : MonoBehaviour
{
	public GameObject originEmitter;
	public bool isStatic;
	public float originalLifetime;
	public float lifetime;
	private THStaticParticle ourStaticElement; //adjunct script - can be used in place of this particle controller if needed
	
	// Use this for initialization
	public void Start ()
	{
		// Adds the emitter's initial upward speed on top of any existing velocity, so
		// originEmitter must be set before Start runs, as emit does.
		GetComponent<Rigidbody>().velocity = (GetComponent<Rigidbody>().velocity + new Vector3(0,originEmitter.GetComponent<THParticleEmitter>().particleInitialVelocity,0));
		lifetime = originalLifetime;
		
		if(GetComponent<THStaticParticle>() != null)
		{
			ourStaticElement = GetComponent<THStaticParticle>();
		}
	}
	
	// Update is called once per frame
	public void Update ()
	{
		// Notifies the emitter one frame after lifetime drops below zero, so it can free a slot
		// before this object is destroyed.
		if(lifetime < 0)
		{
			// SendMessage by name: renaming emittedParticleWillDie on the emitter silently breaks
			// the particle count.
			originEmitter.SendMessage("emittedParticleWillDie",this.gameObject);
			Destroy(this.gameObject.renderer.material);	//emit gave this particle its own copy of the material
			Destroy(this.gameObject);
		}
		lifetime-=Time.deltaTime;
	}
		
	public void Main ()
	{
	}
}
