/*
 * Wave demo. Start builds a row of 200 spheres. Each frame, every sphere's height moves toward the
 * mean of itself and its two neighbours through a damped velocity, so a disturbance spreads along
 * the row.
 */
using UnityEngine;

public class Wave1 : MonoBehaviour {


	
	static int size = 200;
	static float velocityDamping = 0.999999f;
	static float timeScale = 50;
	
	float[] newHeight = new float[size];
	float[] velocity = new float[size];
	GameObject[] vertex = new GameObject[size];
	// Use this for initialization
	void Start () {
		
		for(int i=0; i<size; i++){
			// Create sphere
			vertex[i] =  GameObject.CreatePrimitive(PrimitiveType.Sphere);
			// With size 200, the x positions run from -100 to 99.
			vertex[i].transform.position = new Vector3(i-(size/2), 0, 0);
			vertex[i].transform.localScale = new Vector3(0.5f, 0.5f, 0);
		}
	}
	
	// Update is called once per frame
	void Update () {
		//Calculate new heights based on neighbours
		int i, i1, i2;
		// The end spheres lack two neighbours, so only indices 1 to 198 are averaged here.
		for(i=1; i<size-1; i++){
			i1 = i-1;
			i2 = i+1;
			newHeight[i] = (vertex[i].transform.position.y + vertex[i1].transform.position.y + vertex[i2].transform.position.y) /3; 
		}
		
		//Calculate yvelocity and the new yposition
		int j;
		float dt;
		Vector3 temp;
		for(j=0; j<size; j++){
			// Update velocity
			velocity[j] = (velocity[j] + (newHeight[j] - vertex[j].transform.position.y)) * velocityDamping;
			
			//Calculate time scale with a max value of 1
			dt = Time.deltaTime * timeScale;
			// dt is capped at 1. At 60 fps, 0.0167 × 50 gives about 0.83, and frame rates below 50
			// fps are clamped to 1.
			if(dt > 1)
				dt = 1;
			
			// Update height
			newHeight[j] += velocity[j] * dt;
			temp = vertex[j].transform.position;
			temp = new Vector3(temp.x, newHeight[j], vertex[j].transform.position.z);
			vertex[j].transform.position = temp;
		}
	}
}
