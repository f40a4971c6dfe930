/*
 * Spawns animal prefabs at named spawn points when a scene starts. Start first collects eight
 * scene objects named spawnpoint1 through spawnpoint8. Then, for each of the wolf, stag and bear
 * values in preyselection that matches its set number, it loads that animal's prefab from
 * Resources and instantiates copies at those points. How many copies depends on the build index of
 * the loaded scene, 5 to 8. The three checks are independent, so more than one species can spawn
 * in the same scene.
 */
using UnityEngine;

public class Gamemaster : MonoBehaviour {
public GameObject[] spawnpoints;
public GameObject wolf;
public GameObject wolf2;
public GameObject wolf3;
public GameObject stag;
public GameObject bear;
	// Use this for initialization
	void Start () {
		// The array is rebuilt at startup, so any spawn points assigned in the Inspector are
		// replaced. Index i holds the object named spawnpoint(i+1); for example, index 0 holds
		// spawnpoint1. If a name is not found, that slot is null, and reading its transform below
		// throws.
		spawnpoints = new GameObject[8];
		for(int i=0;i<8;i++)
			{
				spawnpoints[i] = GameObject.Find("spawnpoint"+(i+1));
			}
		
	
		// Wolves spawn only when preyselection.wolf equals 7. The stag and bear checks below run
		// whatever this value is.
		if(preyselection.wolf==7)
			{
				
			// Scene 5 gets two wolves, at indices 0 and 1.
			if(Application.loadedLevel==5)
				{
					
				wolf = Resources.Load("wolf",typeof(GameObject)) as GameObject;
				for(int i=0;i<2;i++)
					{
						Instantiate(wolf,spawnpoints[i].transform.position,spawnpoints[i].transform.rotation);
					}
				}	
			if(Application.loadedLevel==6)	
				{
				wolf = Resources.Load("wolf",typeof(GameObject)) as GameObject;
				for(int i=0;i<3;i++)
					{
						// Position is shifted by one index but rotation is not. For i = 0..2,
						// wolves stand at indices 1..3 and take the rotations of indices 0..2.
						Instantiate(wolf,spawnpoints[i+1].transform.position,spawnpoints[i].transform.rotation);
					}
					
				// One extra wolf2 goes at index 0, which the shifted loop leaves free, so scene 6
				// has four wolves.
				wolf2 = Resources.Load("wolf2",typeof(GameObject)) as GameObject;
				for(int i=0;i<1;i++)
					{
						Instantiate(wolf2,spawnpoints[i].transform.position,spawnpoints[i].transform.rotation);
					}
				}
				if(Application.loadedLevel==7)	
				{
				wolf = Resources.Load("wolf",typeof(GameObject)) as GameObject;
				// Five wolves fill indices 0 to 4.
				for(int i=0;i<5;i++)
					{
						Instantiate(wolf,spawnpoints[i].transform.position,spawnpoints[i].transform.rotation);
					}
					
				wolf2 = Resources.Load("wolf2",typeof(GameObject)) as GameObject;
				for(int i=0;i<1;i++)
					{
						// The single wolf2 stands at index 3, which the loop above already uses,
						// and takes the rotation of index 0.
						Instantiate(wolf2,spawnpoints[i+3].transform.position,spawnpoints[i].transform.rotation);
					}
				}
				if(Application.loadedLevel==8)	
				{
				wolf = Resources.Load("wolf",typeof(GameObject)) as GameObject;
				// The count equals the array length, so all eight spawn points get a wolf.
				for(int i=0;i<8;i++)
					{
						Instantiate(wolf,spawnpoints[i].transform.position,spawnpoints[i].transform.rotation);
					}
				}
			}
			
		// Stags follow the same per-scene pattern with counts of 2, 4, 6 and 8.
		if(preyselection.stag==5)
			{
				
			if(Application.loadedLevel==5)
				{
				
				stag = Resources.Load("stag",typeof(GameObject)) as GameObject;
				for(int i=0;i<2;i++)
					{
						Instantiate(stag,spawnpoints[i].transform.position,spawnpoints[i].transform.rotation);
					}
				}	
			if(Application.loadedLevel==6)
				{
				stag = Resources.Load("stag",typeof(GameObject)) as GameObject;
				for(int i=0;i<4;i++)
					{
						// For i = 0..3, positions come from indices 1..4 and rotations from
						// indices 0..3.
						Instantiate(stag,spawnpoints[i+1].transform.position,spawnpoints[i].transform.rotation);
					}
				}
				if(Application.loadedLevel==7)
				{
				stag = Resources.Load("stag",typeof(GameObject)) as GameObject;
				for(int i=0;i<6;i++)
					{
						Instantiate(stag,spawnpoints[i].transform.position,spawnpoints[i].transform.rotation);
					}
				}
				if(Application.loadedLevel==8)
				{
				stag = Resources.Load("stag",typeof(GameObject)) as GameObject;
				for(int i=0;i<8;i++)
					{
						Instantiate(stag,spawnpoints[i].transform.position,spawnpoints[i].transform.rotation);
					}
				}
			}
			
		
		// Bears use the same counts and placements as the stags above.
		if(preyselection.bear==6)
			{
				
			if(Application.loadedLevel==5)
				{
				
				bear = Resources.Load("bear",typeof(GameObject)) as GameObject;
				for(int i=0;i<2;i++)
					{
						Instantiate(bear,spawnpoints[i].transform.position,spawnpoints[i].transform.rotation);
					}
				}	
			
			if(Application.loadedLevel==6)
				{
				bear = Resources.Load("bear",typeof(GameObject)) as GameObject;
				for(int i=0;i<4;i++)
					{
						Instantiate(bear,spawnpoints[i+1].transform.position,spawnpoints[i].transform.rotation);
					}
				}	
			if(Application.loadedLevel==7)
				{
				bear = Resources.Load("bear",typeof(GameObject)) as GameObject;
				for(int i=0;i<6;i++)
					{
						Instantiate(bear,spawnpoints[i].transform.position,spawnpoints[i].transform.rotation);
					}
				}
				if(Application.loadedLevel==8)
				{
				bear = Resources.Load("bear",typeof(GameObject)) as GameObject;
				for(int i=0;i<8;i++)
					{
						Instantiate(bear,spawnpoints[i].transform.position,spawnpoints[i].transform.rotation);
					}
				}
			}
			
			
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
