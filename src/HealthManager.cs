using UnityEngine;

public class HealthManager : MonoBehaviour {
public float health;
private GameObject healthGUI;
	// Use this for initialization
	void Start () {
		health = 242f;
		healthGUI = GameObject.Find("health");
	}
	
	// Update is called once per frame
	void Update () {
		// Health is used directly as the bar width. At 0.1 per hit, the 242 start drops below 1
		// after about 2410 calls.
		if(health>=1)
			healthGUI.GetComponent<health>().logoBGR.width = health;
		else 
			{
			// Update keeps running while paused, so this branch repeats every frame.
			Time.timeScale=0;
			GameOverScreen.isover=true;
			GameOverMenu.isover2=true;
			}
	}
	public void HealthDecrease()
	{
	health = health -0.1f;
	}
}
