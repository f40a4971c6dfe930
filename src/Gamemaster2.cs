/*
 * Spawns animals in the same counts and at the same spawn points as Gamemaster, but for scene
 * build indices 9 to 12 and with other prefabs. Wolves use wolf1 and wolf3, and the others use
 * stag1 and bear1. Start gathers the eight spawnpoint objects first, then checks preyselection's
 * wolf, stag and bear values separately. Each one that matches loads its prefab and instantiates a
 * number of copies set by the current scene.
 */
using UnityEngine;

public class Gamemaster2 : MonoBehaviour {
public GameObject[] spawnpoints;
public GameObject wolf;
public GameObject wolf2;
public GameObject wolf3;
public GameObject stag;
public GameObject bear;

	// Use this for initialization
	void Start () {
		// Slot i holds spawnpoint(i+1), found by name. A name missing from the scene leaves that
		// slot null, and the Instantiate calls below then throw.
		spawnpoints = new GameObject[8];
		for(int i=0;i<8;i++)
			{
				spawnpoints[i] = GameObject.Find("spawnpoint"+(i+1));
			}
		
	
		// This block runs only when preyselection.wolf equals 7, independently of the stag and
		// bear checks.
		if(preyselection.wolf==7)
			{
				
			// Scene 9 places two wolves, at indices 0 and 1.
			if(Application.loadedLevel==9)
				{
					
				wolf = Resources.Load("wolf1",typeof(GameObject)) as GameObject;
				for(int i=0;i<2;i++)
					{
						Instantiate(wolf,spawnpoints[i].transform.position,spawnpoints[i].transform.rotation);
					}
				}	
			if(Application.loadedLevel==10)	
				{
				wolf = Resources.Load("wolf1",typeof(GameObject)) as GameObject;
				for(int i=0;i<3;i++)
					{
						// Positions are taken one index ahead of rotations. For i = 0..2, the
						// wolves stand at indices 1..3 with rotations from 0..2.
						Instantiate(wolf,spawnpoints[i+1].transform.position,spawnpoints[i].transform.rotation);
					}
					
				// The wolf2 field is filled from the wolf3 prefab here. One copy goes at index 0,
				// giving four wolves in scene 10.
				wolf2 = Resources.Load("wolf3",typeof(GameObject)) as GameObject;
				for(int i=0;i<1;i++)
					{
						Instantiate(wolf2,spawnpoints[i].transform.position,spawnpoints[i].transform.rotation);
					}
				}
				if(Application.loadedLevel==11)	
				{
				wolf = Resources.Load("wolf1",typeof(GameObject)) as GameObject;
				// Five wolves occupy indices 0 to 4.
				for(int i=0;i<5;i++)
					{
						Instantiate(wolf,spawnpoints[i].transform.position,spawnpoints[i].transform.rotation);
					}
					
				wolf2 = Resources.Load("wolf3",typeof(GameObject)) as GameObject;
				for(int i=0;i<1;i++)
					{
						// The single extra wolf stands at index 3, already used by the loop above,
						// and takes the rotation of index 0.
						Instantiate(wolf2,spawnpoints[i+3].transform.position,spawnpoints[i].transform.rotation);
					}
				}
				if(Application.loadedLevel==12)	
				{
				wolf = Resources.Load("wolf1",typeof(GameObject)) as GameObject;
				// Eight iterations cover every slot of the array.
				for(int i=0;i<8;i++)
					{
						Instantiate(wolf,spawnpoints[i].transform.position,spawnpoints[i].transform.rotation);
					}
				}
			}
			
		// Stag counts per scene are 2, 4, 6 and 8.
		if(preyselection.stag==5)
			{
				
			if(Application.loadedLevel==9)
				{
				
				stag = Resources.Load("stag1",typeof(GameObject)) as GameObject;
				for(int i=0;i<2;i++)
					{
						Instantiate(stag,spawnpoints[i].transform.position,spawnpoints[i].transform.rotation);
					}
				}	
			if(Application.loadedLevel==10)
				{
				stag = Resources.Load("stag1",typeof(GameObject)) as GameObject;
				for(int i=0;i<4;i++)
					{
						// For i = 0..3, positions come from indices 1..4 and rotations from
						// indices 0..3.
						Instantiate(stag,spawnpoints[i+1].transform.position,spawnpoints[i].transform.rotation);
					}
				}
				if(Application.loadedLevel==11)
				{
				stag = Resources.Load("stag1",typeof(GameObject)) as GameObject;
				for(int i=0;i<6;i++)
					{
						Instantiate(stag,spawnpoints[i].transform.position,spawnpoints[i].transform.rotation);
					}
				}
				if(Application.loadedLevel==12)
				{
				stag = Resources.Load("stag1",typeof(GameObject)) as GameObject;
				for(int i=0;i<8;i++)
					{
						Instantiate(stag,spawnpoints[i].transform.position,spawnpoints[i].transform.rotation);
					}
				}
			}
			
		
		// Bears use the same counts and placements as the stags.
		if(preyselection.bear==6)
			{
				
			if(Application.loadedLevel==9)
				{
				
				bear = Resources.Load("bear1",typeof(GameObject)) as GameObject;
				for(int i=0;i<2;i++)
					{
						Instantiate(bear,spawnpoints[i].transform.position,spawnpoints[i].transform.rotation);
					}
				}	
			
			if(Application.loadedLevel==10)
				{
				bear = Resources.Load("bear1",typeof(GameObject)) as GameObject;
				for(int i=0;i<4;i++)
					{
						Instantiate(bear,spawnpoints[i+1].transform.position,spawnpoints[i].transform.rotation);
					}
				}	
			if(Application.loadedLevel==11)
				{
				bear = Resources.Load("bear1",typeof(GameObject)) as GameObject;
				for(int i=0;i<6;i++)
					{
						Instantiate(bear,spawnpoints[i].transform.position,spawnpoints[i].transform.rotation);
					}
				}
				if(Application.loadedLevel==12)
				{
				bear = Resources.Load("bear1",typeof(GameObject)) as GameObject;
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
