using UnityEngine;

[System.Serializable]
public class THStaticParticle : MonoBehaviour
{
	public THParticleBase particleBase;
	public float size;
	public float randomSizeMin;
	public float randomSizeMax;
	public bool randomizeSize;
	
	public float textureSize;			//in tiles - how large do we intend the particle to render, for bounding box purposes?
	public float elementSize;
	public int elementIndex;
	public float atlasGridStartOffsetY;
	
	public int randomAtlasElementStartIndex;			//what's the lowest index we can set this particle to?
	public int randomAtlasElementEndIndex;			//what's the highest index we can set this this particle to?
	public bool randomizeElement;					
	
	public float initialAlpha;
	public float alpha;
	public bool fadeAlpha;
	
	public bool randomizeInitialRotation;
	public bool hasInitialDirection;
	
	public bool scaleGrows;
	public float scaleGrowthPerSecond;
	public float scaleGrowthPerSecondMax;
	public float scaleGrowthPerSecondMin;
	public bool randomizeScaleGrowth;
	
	public bool canHaveVerticalMovement;
	
	public bool rotates;
	public bool randomizeRotation;
	public float rotationValue;
	public float rotationVelocity;
	public float rotationVelocityMin;
	public float rotationVelocityMax;
	public bool moves;
	public float initialVelocity;
	public float velocity;
	public float initialVelocityMin;
	public float initialVelocityMax;
	public bool velocityDecays;
	
	public float currentScale;
	public Transform ourTransform;
	public Mesh ourMesh;
	
	public void rerandomizeAttributes()
	{
		if(scaleGrows)
		{
			if(randomizeScaleGrowth)
				scaleGrowthPerSecond = Random.Range(scaleGrowthPerSecondMin,scaleGrowthPerSecondMax);
		}
		if(hasInitialDirection)
		{
			if(randomizeRotation)
				rotationValue = Random.Range(0,360);
				
			float velocityMult;
			// Integer Random.Range excludes its upper bound: this gives -1, 0 or 1.
			if(canHaveVerticalMovement)
				velocityMult = Random.Range(-1,2);
			else
				velocityMult = 1;
			// Mathf.Sin and Cos take radians, while rotationValue is in degrees, from 0 to 360.
			particleBase.GetComponent<Rigidbody>().velocity = (new Vector3(Mathf.Sin(rotationValue*Mathf.Deg2Rad),Mathf.Cos(rotationValue*Mathf.Deg2Rad),0)*(Random.Range(initialVelocityMin,initialVelocityMax)*velocityMult));
		}
		else{
			if(rotates)
			{
				particleBase.GetComponent<Rigidbody>().angularVelocity = new Vector3(particleBase.GetComponent<Rigidbody>().angularVelocity.x,particleBase.GetComponent<Rigidbody>().angularVelocity.y,rotationVelocity);
			}
			else
			{
				particleBase.GetComponent<Rigidbody>().angularVelocity = new Vector3(0,0,rotationVelocity);
			}
		}
	}
	
	// Use this for initialization
	public void Start ()
	{
		textureSize = 7f/32f;			//this isn't a terrific way to hardcode this, but it works..
		// Assumes four UVs per atlas tile; a mesh with 4 UVs gives elementSize 0.9, one with 16
		// gives 0.5 times 0.9, 0.225.
		elementSize = (1.0f)/(GetComponent<MeshFilter>().mesh.uv.Length/4)*0.9f;
		
		rerandomizeAttributes();
		
		size = Random.Range(randomSizeMin,randomSizeMax);
		currentScale = size;
		// Casts down the tile count per row: elementSize 0.225 gives 4 columns and 16 tiles.
		int numXElements = (int)(1.0f/elementSize);	//hack for a perfect square layout
		int numElements = numXElements*numXElements;
		if(randomizeElement)
		{
			elementIndex = Random.Range(randomAtlasElementStartIndex,randomAtlasElementEndIndex+1);	//choose a random tile to display for the particle, based on its texture region
		}
		Vector2[] elementUVs = new Vector2[numElements*4];
		float elementXMin; 
		float elementYMin;
		int currentElement = 0;
		for(int elementY = numXElements-1; elementY >= 0; elementY--)
		{
			for(int elementX = 0; elementX < numXElements; elementX++)
			{
				elementXMin = elementSize*elementX;
				// atlasGridStartOffsetY moves the whole grid down by that many tile heights in UV
				// space.
				elementYMin = (elementSize*elementY)-(elementSize*atlasGridStartOffsetY);
				int uvIndex = currentElement*4;

				elementUVs[uvIndex] = new Vector2(elementXMin,elementYMin);
				elementUVs[uvIndex+1] = new Vector2(elementXMin+elementSize,elementYMin);
				elementUVs[uvIndex+2] = new Vector2(elementXMin,elementYMin+elementSize);
				elementUVs[uvIndex+3] = new Vector2(elementXMin+elementSize,elementYMin+elementSize);
				currentElement++;
			}
		}
		GetComponent<MeshFilter>().mesh.uv = elementUVs;
		ourTransform = transform;
		ourMesh = GetComponent<MeshFilter>().mesh;
	}
	
	// Hands size and alpha on to what is drawn, after every Update of the frame
	public void LateUpdate ()
	{
		if(scaleGrows)
			currentScale += scaleGrowthPerSecond*Time.deltaTime;
		ourTransform.localScale = new Vector3(currentScale,currentScale,currentScale);
		if(fadeAlpha)
			alpha = initialAlpha*Mathf.Clamp(particleBase.lifetime/particleBase.originalLifetime,0,1);	//fades out as the particle's life runs out
		QuadUtil.setAlphaOnMesh(ourMesh,alpha);
	}
	
	public void Main ()
	{
	}
}
