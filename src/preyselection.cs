/*
 * Lets the player cycle through three choices with Next and Previous, showing the matching one of
 * gun1, gun2 and gun3, then loads locationselection when that choice's select button is pressed.
 * gunnumber holds the current choice, kept in the range 0 to 2. Selecting writes a fixed value
 * into one of the static fields stag, bear or wolf, which Start resets to 0. Back returns to the
 * menu scene.
 */
using UnityEngine;

public class preyselection : MonoBehaviour {

	public GameObject banner;
	public GameObject interstitial;
	public GUIStyle nextBGtext;
	public Rect nextBGR;

	public GUIStyle prevBGtext;
	public Rect prevBGR;
	
	public GameObject gun1;
	public GameObject gun2;
	public GameObject gun3;
	

	public int gunnumber=0;
	
	public GameObject gun;
	private float height=800;
	private float width=1280;

	public GUIStyle selectBGtext;
	public Rect selectBGR;
	
	
	public GUIStyle select2BGtext;
	public Rect select2BGR;

	public GUIStyle select3BGtext;
	public Rect select3BGR;
	
	public GUIStyle backBGtext;
	public Rect backBGR;
	
	/// <summary>
	/// Static, so a value set just before LoadLevel stays readable after the next scene loads.
	/// </summary>
	public static int stag=0;
	public static int bear=0;
	public static int wolf=0;

	public GUIStyle preytext;
	public Rect preyBGR;



	// Use this for initialization
	void Start () {
		gunnumber=0;
		stag=0;
		bear=0;
		wolf=0;
		gun1.SetActive(false);
		gun2.SetActive(false);
		gun3.SetActive(false);
		banner.GetComponent<AdmobVNTIS>().showBanner();
		interstitial.GetComponent<AdmobVNTIS_Interstitial>().showInterstitial();
		
	}
	void OnGUI()
	
	{
		

		// Same design-size scaling as the menu: a 1280x720 screen gives 1.0 and 0.9.
		float scaleX=Screen.width/width;
		float scaleY=Screen.height/height;

		GUI.matrix=Matrix4x4.TRS (new Vector3(0,0,0),Quaternion.identity, new Vector3(scaleX,scaleY,1));
		GUI.Box(preyBGR,"Select Your Prey",preytext);

			// Next and Previous only step gunnumber; the branches below wrap it round in the same pass.
			if(GUI.Button (nextBGR,string.Empty,nextBGtext)){
				gunnumber++;
			}
			
			if(GUI.Button (prevBGR,string.Empty,prevBGtext)){
				
				gunnumber--;
				
				
			}
			if(GUI.Button (backBGR,string.Empty,backBGtext)){
				Application.LoadLevel("menu");
				
				
			}
			
			if(gunnumber==0){
				gun1.SetActive(true);
				gun2.SetActive(false);
				gun3.SetActive(false);
			
				if(GUI.Button (selectBGR,string.Empty,selectBGtext)){
					stag=5;
				Application.LoadLevel("locationselection");
				
				}
				
			}
			else if(gunnumber==1){
				gun1.SetActive(false);
				gun2.SetActive(true);
				gun3.SetActive(false);
			
				if(GUI.Button (select2BGR,string.Empty,select2BGtext)){
					bear=6;
				Application.LoadLevel("locationselection");
				
				}
				
			}
			else if(gunnumber==2){
				gun1.SetActive(false);
				gun2.SetActive(false);
				gun3.SetActive(true);
			
				if(GUI.Button (select3BGR,string.Empty,select3BGtext)){
					wolf=7;
				Application.LoadLevel("locationselection");
				
				}
				
			}

			else if(gunnumber>2){
			gunnumber=0;
				gun1.SetActive(true);
				gun2.SetActive(false);
				gun3.SetActive(false);	
		
			}
			else if(gunnumber<0){
				gunnumber=2;
				gun1.SetActive(false);
				gun2.SetActive(false);
				gun3.SetActive(true);	
				
			}
	}
	// Update is called once per frame
	void Update () {
	

	}
}
