/*
 * Moves an object round three waypoints, chases and bites the player, or plays a death, depending
 * on the integer firstshoot read each frame, and scores the kill through a score2 component. Start
 * looks up the player, point1 to point3 and the Score object, and sets firstshoot to 1; Update
 * handles values 2 to 4, which must be written from outside this class. Each frame, Update
 * measures every distance, updates the patrol target, and then runs the branch for the current
 * mode.
 */
using UnityEngine;

public class wolfAI4 : MonoBehaviour {
    public GameObject player;
    public GameObject point1;
    public GameObject point2;
    public GameObject point3;
    public float distance1;
    public float distance2;
    public float distance3;
    public float distance4;
    public int movetowards;
    public int firstshoot;
    public float speed;
    public float runspeed;
    public GameObject scoregui;
    public GameObject counter;
    public bool togglescore;
	// Use this for initialization
    void Start()
    {
        player = GameObject.Find("Player");
        // scoregui and counter are both found by the name Score, so GameScore and count are
        // written through the same lookup.
        scoregui = GameObject.Find("Score");

        point1 = GameObject.Find("point1");
        point2 = GameObject.Find("point2");
        point3 = GameObject.Find("point3");
        counter = GameObject.Find("Score");

        movetowards = 1;

        firstshoot = 1;

        speed = 3;
        runspeed = 10;
        togglescore = true;
    }
	
	// Update is called once per frame
    void Update()
    {
        // distance3 holds the distance to the player and distance4 the distance to point3.
        distance1 = Vector3.Distance(transform.position, point1.transform.position);
        distance2 = Vector3.Distance(transform.position, point2.transform.position);
        distance4 = Vector3.Distance(transform.position, point3.transform.position);
        distance3 = Vector3.Distance(transform.position, player.transform.position);

        // The target advances 1 to 2 to 3 and back to 1 as each waypoint comes within range; these
        // checks run in order, so where ranges overlap the later one wins.
        if (distance1 < 5)
        {
            movetowards = 2;//second 
        }

        if (distance2 < 5)
        {
            movetowards = 3;//third
        }

        if (distance4 < 6)
        {
            movetowards = 1; //first then increment for second else if 2 to third and so ....on its circular loop 
        }
        if (firstshoot == 1)
        {

            if (movetowards == 1)
            {

                transform.LookAt(point1.transform.position); //in point one then change to point 2 then 3 in circl;

                animation.CrossFade("walk");

                // At speed 3, MoveTowards covers 3 units per second, about 0.05 units in a 60 fps
                // frame, and never overshoots the point.
                transform.position = Vector3.MoveTowards(transform.position, point1.transform.position, speed * Time.deltaTime);


            }
            else if (movetowards == 2)
            {

                transform.LookAt(point2.transform.position);

                animation.CrossFade("walk");

                transform.position = Vector3.MoveTowards(transform.position, point2.transform.position, speed * Time.deltaTime);
            }
            else if (movetowards == 3)
            {

                transform.LookAt(point3.transform.position);

                animation.CrossFade("walk");

                transform.position = Vector3.MoveTowards(transform.position, point3.transform.position, speed * Time.deltaTime);
            }
        }
        if (firstshoot == 2)
        {
            // Within 5 units it stops and bites, and HealthDecrease is called on every frame it
            // stays that close, not once per bite.
            if (distance3 > 5)
            {
                transform.LookAt(player.transform.position);  //moves to player since player enters the distance

                animation.CrossFade("run");

                transform.position = Vector3.MoveTowards(transform.position, player.transform.position, runspeed * Time.deltaTime);

            }
            else //close encounter
            {

                animation.CrossFade("standBite");

                GameObject.Find("Player").GetComponent<HealthManager>().HealthDecrease();

            }

        }
        // Mode 3 runs exactly the same steps as mode 2.
        if (firstshoot == 3)
        {
            if (distance3 > 5)
            {
                transform.LookAt(player.transform.position);

                animation.CrossFade("run");

                transform.position = Vector3.MoveTowards(transform.position, player.transform.position, runspeed * Time.deltaTime);

            }
            else
            {

                animation.CrossFade("standBite");

                GameObject.Find("Player").GetComponent<HealthManager>().HealthDecrease();

            }

        }

        if (firstshoot == 4)//hit by bullet 
        {

            animation.CrossFade("death");

            // This branch runs every frame, so Destroy is requested repeatedly; togglescore limits
            // the 100 points and the count increment to the first frame.
            Destroy(gameObject, 2);
            if (togglescore)
            {
                scoregui.GetComponent<score2>().GameScore = scoregui.GetComponent<score2>().GameScore + 100;
                counter.GetComponent<score2>().count = counter.GetComponent<score2>().count + 1;
                togglescore = false;
            }

        }

    }
}
