/*
 * Walks the object between two scene markers and plays a death animation when signalled. Each
 * frame it measures the distance to point3 and point4. Once within 5 units of point3, it switches
 * to heading for point4, and movetowards is never set back to 1. Within 3 units of point4, it
 * faces point3 and idles. Movement runs only while shoot1 is 1, and once shoot1 is set to 2 it
 * plays death and is destroyed after 2 seconds.
 */
using UnityEngine;

public class WolfAI3 : MonoBehaviour {
public GameObject point3;
public GameObject point4;
public float distance1;
public float distance2;
public int movetowards;
public float speed;
public int shoot1;
 

	// Use this for initialization
	void Start () {
		speed=5;
		movetowards =1;
		point3 = GameObject.Find("point3");
		point4 = GameObject.Find("point4");		
		shoot1=1;      
	}
	
	// Update is called once per frame
	void Update () {
		distance1 = Vector3.Distance(transform.position,point3.transform.position);
		distance2 = Vector3.Distance(transform.position,point4.transform.position);
		if(distance1<5)
			{
			movetowards=2;	
			} 
		if (shoot1==1)
		{
		if(movetowards==1)
			{
			transform.LookAt(point3.transform.position);
			animation.CrossFade("walk");
			transform.position = Vector3.MoveTowards(transform.position,point3.transform.position,speed*Time.deltaTime);
			}
		if(movetowards==2)
			{
			transform.LookAt(point4.transform.position);
			animation.CrossFade("walk");
			transform.position = Vector3.MoveTowards(transform.position,point4.transform.position,speed*Time.deltaTime);
				if(distance2<3)
				{
				transform.LookAt(point3.transform.position);
				animation.CrossFade("idleLookAround");
				}
			}
		}
		if(shoot1==2)
			{
			animation.Play("death");
			Destroy(gameObject,2);
			}
	}
}
