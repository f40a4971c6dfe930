/*
 * Drives a bear by a stage counter, firstshoot, which dead2 increments on each hit. Stage 1 walks
 * a loop through point1, point2 and point3. Stages 2 and 3 run at the player and bite when close.
 * Stage 4 plays the death animation, credits the score2 component once and destroys the bear after
 * 2 seconds. Start finds the player, waypoints and Score object by name, and Update recomputes all
 * distances each frame before acting.
 */
using UnityEngine;

public class bearAI2 : MonoBehaviour {
 public GameObject player;
	public GameObject point1;
	public GameObject point2;
	public GameObject point3;
	public float distance1;
	public float distance2;
	public float distance3;
	public float distance4;
	public int movetowards;
	/// <summary>
	/// Starts at 1; values above 4 match no branch in Update, so the bear then does nothing.
	/// </summary>
	public int firstshoot;
	public float speed;
	public float runspeed;
	public GameObject scoregui;
	public GameObject counter;
	public bool togglescore;
	void Start () {
		player = GameObject.Find("Player");
		scoregui = GameObject.Find("Score");	
		point1 = GameObject.Find("point1");
		point2 = GameObject.Find("point2");
		point3 = GameObject.Find("point3");
		counter = GameObject.Find("Score");	
		movetowards = 1;
		firstshoot = 1;
		speed = 2.0F;
		runspeed = 10.0F;
		togglescore = true;
	}
	
	void Update () {
		distance1 =	Vector3.Distance(transform.position, point1.transform.position);
		distance2 = Vector3.Distance(transform.position, point2.transform.position);	
		// distance4 is the distance to point3, and distance3 the distance to the player.
		distance4 =	Vector3.Distance(transform.position, point3.transform.position);
		distance3 =	 Vector3.Distance(transform.position, player.transform.position);	
		
		
		
		if(distance1 <5)
		{
			movetowards = 2;	
		}	
		
		if(distance2 < 5)
		{
			movetowards = 3;	
		}	
		
		// Checked in order, so if radii overlap the last match wins; near point3 the loop always
		// restarts at point1.
		if(distance4 < 6)
		{
			movetowards = 1;	
		}	
		
		
		if(firstshoot == 1)
		{
		if (movetowards == 1)
			{
			    
			   transform.LookAt(point1.transform.position);
	           animation.CrossFade("walk"); 
		       transform.position = Vector3.MoveTowards(transform.position, point1.transform.position, speed*Time.deltaTime);
			
			   
			}
			else if (movetowards == 2)
			{
			  
			   transform.LookAt(point2.transform.position);
	           animation.CrossFade("walk"); 
		      transform.position = Vector3.MoveTowards(transform.position, point2.transform.position, speed*Time.deltaTime);
			}
			else if (movetowards == 3)
			{
			  
			   transform.LookAt(point3.transform.position);
	           animation.CrossFade("walk"); 
		      transform.position = Vector3.MoveTowards(transform.position, point3.transform.position, speed*Time.deltaTime);
			}
	   }
	  	
		
		if (firstshoot == 2)
		  { 
			// Within 4 units the bear stands and HealthDecrease is called on every frame it stays
			// in range.
			if(distance3 > 4)
			{
			  transform.LookAt(player.transform.position);
			  animation.CrossFade("run");
			  transform.position = Vector3.MoveTowards(transform.position, player.transform.position, runspeed*Time.deltaTime);
			}
			else 
			{
				{
				animation.CrossFade("2LegsBiteAattack");
				GameObject.Find("Player").GetComponent<HealthManager>().HealthDecrease();
				}
			 }
	   }
		
		
		
		if (firstshoot == 3)
		  { 
			if(distance3 > 4)
			{
			  transform.LookAt(player.transform.position);
			  animation.CrossFade("run");
			  transform.position = Vector3.MoveTowards(transform.position, player.transform.position, runspeed*Time.deltaTime);
			}
			else 
			{
				{
				animation.CrossFade("2LegsBiteAattack");
				GameObject.Find("Player").GetComponent<HealthManager>().HealthDecrease();
				}
			 }
	   }
		
		if (firstshoot == 4)
		  {
			animation.CrossFade("4LegsDeath");
			Destroy(gameObject, 2);
			// Destroy is requested again each frame during the delay; togglescore adds to score2
			// only once.
			if(togglescore)
			{
				scoregui.GetComponent<score2>().GameScore += 100;	
				counter.GetComponent<score2>().count += 1;
				togglescore = false;
			}
			
		}
	}
}
