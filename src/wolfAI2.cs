/*
 * Walks an object from where it starts to the object named point4, then on to point1, where it
 * turns back towards point4 and howls. Setting shoot to 2 from outside this class switches it to a
 * death animation and scores the kill once.
 */
using UnityEngine;

public class wolfAI2 : MonoBehaviour {

    public float distance1;
    public float distance2;
    public int movetowards;
    public int shoot;
    public float speed;
    public GameObject point1;
    public GameObject point2;
    public float timer;
    public int till;
    public bool check;
    public bool check1;
    public bool togglescore;
    public GameObject scoregui;
    public GameObject scoregui1;
	// Use this for initialization
	void Start () {
       
		
        movetowards=1;
        shoot = 1;

        point1 = GameObject.Find("point1");
        // The field point2 holds the object named point4.
        point2 = GameObject.Find("point4");
        speed = 5;
        timer = Random.Range(3f, 5f);
        till = 3;
        check=false;
        check1=false;
        togglescore = true;
        scoregui = GameObject.Find("Score");
        scoregui1 = GameObject.Find("Score");
		
	}
	
	// Update is called once per frame
	void Update () {
        // distance1 measures to point4 and distance2 to point1.
        distance1 = Vector3.Distance(transform.position, point2.transform.position);
        distance2 = Vector3.Distance(transform.position, point1.transform.position);

        // Once within 5 units of point4, movetowards becomes 2 and nothing here sets it back, so
        // the first leg is walked only once.
        if (distance1 < 5)
        {
            movetowards = 2;
        }

        

        if (shoot == 1)
        {
            if (movetowards == 1)
            {
                transform.LookAt(point2.transform.position);

                animation.CrossFade("walk");

                transform.position = Vector3.MoveTowards(transform.position, point2.transform.position, speed * Time.deltaTime);

            }
            else if (movetowards == 2)
            {
                check = true;

                if (check)
                {
                    transform.LookAt(point1.transform.position);

                    animation.CrossFade("walk");

                    transform.position = Vector3.MoveTowards(transform.position, point1.transform.position, speed * Time.deltaTime);
                }

                // Within 3 units of point1 the howl call comes after the walk call, so it replaces
                // the walk with a two-second cross-fade, and the LookAt turns the object to face
                // point4.
                if (distance2 < 3)
                {
                    check = false;

                    transform.LookAt(point2.transform.position);
                    animation.CrossFade("howl", 2);
                }
                
            }
            
        }
        else if (shoot == 2)//dead
        {
            animation.CrossFade("dead");

            Destroy(gameObject, 2);

            // Destroy is requested on every frame in this branch; togglescore limits the 100
            // points and the count increment to the first frame.
            if (togglescore)
            {
                scoregui.GetComponent<score>().GameScore = scoregui.GetComponent<score>().GameScore + 100;
                scoregui1.GetComponent<score>().count = scoregui1.GetComponent<score>().count + 1;
                togglescore = false;
            }

        }
    }
}
