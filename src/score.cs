/*
 * Runs the in-game HUD for the scenes at build indices 5 to 8. It shows the score and a prey
 * counter, ends the level six seconds after the score reaches that scene's target, and offers
 * pause, restart, menu and exit screens. OnGUI only reads GameScore and count; nothing here raises
 * them. The flags compe, ispaused and ischecked choose which overlay is drawn. Pausing and
 * completion stop play by setting Time.timeScale to 0 and disabling the player and touch
 * controllers.
 */
using UnityEngine;

public class score : MonoBehaviour {
	
	public GUIStyle scor;
	public Rect scoreR;
	public int GameScore=0;
	
	
	public GUIStyle pauseBGR;
	public Rect pause;
	
	public bool ispaused;
	
	public GUIStyle resumeBGR;
	public Rect resume;
	
	public GUIStyle restartBGR;
	public Rect restart;
	
	public GUIStyle menuBGR;
	public Rect menu;
	
	public Rect comp;
	public GUIStyle compBGR;
	
	public bool compe=false;
	
	public bool isreume;
	public bool isrestart;
	public bool ismenu=false;
	
	public Rect pscor;
	public GUIStyle pscoreBGR;
	
	public GUIStyle mainBGR;
	public Rect maintext;
	
	public GUIStyle nextBGR;
	public Rect next;
	
	public bool isnext;
	public bool ismain;
	
	public GUIStyle yesBGR;
	public Rect yestext;
	
	public GUIStyle noBGR;
	public Rect notext;
	
	public bool ischecked;
	public Rect sure;
	
	public GUIStyle suretext;
	
    public bool yespressed=false;
    public bool nopressed=false;
	
	public int count=0;
	public GUIStyle countBGR;
	public Rect counter;
	
	public GUIStyle Gamebgr;
	public Rect gamepanel;
	
	public bool cfdisable=false;
	private bool adToggle;
	public float tim;
	public GUIStyle pausepanelbgr;
	public Rect pausepanel;
	
	public GameObject soundCamera;
	public float width=1280;
	public float height=800;
	
	public float timer;
	AdmobVNTIS_Interstitial interstitial;
	/// <summary>
	/// Shared by the completion and pause branches and reset only in Start, so one scene load shows
	/// at most one interstitial.
	/// </summary>
	public bool interstialCheck=true;
	
	// Use this for initialization
	void Start () {
		
		interstialCheck=true;
		cfdisable=false;
		GameScore=0;
		compe=false;
		ismenu=false;
		nopressed=false;
		yespressed=false;
		isreume=false;
		ischecked=false;
		ismain=false;
		isnext=false;
		isrestart=false;
		ispaused=false;
		count=0;
		// Seconds to wait after the score reaches the level target before the completion screen
		// opens.
		timer=6;
		Time.timeScale=1;
		GameObject.Find("CF-FPP").GetComponent<TouchController>().enabled=true;
		soundCamera=GameObject.Find("FPSCamera");
	}
	
	// Update is called once per frame
	void Update () {
		// Escape freezes time and raises ischecked; OnGUI then draws the exit prompt unless the
		// pause menu is open.
		if (Input.GetKeyDown(KeyCode.Escape)){
			Time.timeScale=0;
			ischecked=true;
		}
		
	}

	void OnGUI(){

		
		float scaleX=Screen.width/width;
		float scaleY=Screen.height/height;
	
		GUI.matrix=Matrix4x4.TRS (new Vector3(0,0,0),Quaternion.identity, new Vector3(scaleX,scaleY,1));

		GUI.Box (gamepanel,string.Empty,Gamebgr);
		GUI.Box(scoreR,"Score:"+GameScore,scor);
		
		// Index 5 needs exactly 200 points, 6 needs 400, 7 needs 600 and 8 needs 800; a score that
		// never equals the target does not start the countdown.
		if(Application.loadedLevel==5){
			GUI.Box(counter,"prey Left :" +count+"/"+2,countBGR);
			if(GameScore==200){
				// Subtracted on every OnGUI call while the score equals the target. If the game is
				// paused first, timeScale 0 makes deltaTime 0 and the countdown halts. Once the
				// timer reaches 0 it stays there, so compe and the PlayerPrefs write repeat on
				// each later call.
				timer-=Time.deltaTime;	
				if(timer<=0){
					compe=true;
					PlayerPrefs.SetInt("l2",1);
				}
			}
		}
		if(Application.loadedLevel==6){
			GUI.Box(counter,"prey Left :" +count+"/"+4,countBGR);
			if(GameScore==400){
				timer-=Time.deltaTime;	
				if(timer<=0){
					compe=true;
					PlayerPrefs.SetInt("l3",2);
				}
			}
		}
		if(Application.loadedLevel==7){
			GUI.Box(counter,"prey Left :" +count+"/"+6,countBGR);
			if(GameScore==600){
				timer-=Time.deltaTime;	
				if(timer<=0){
					compe=true;
					PlayerPrefs.SetInt("l4",3);
				}
			}
			
		}
		if(Application.loadedLevel==8){
			GUI.Box(counter,"prey Left :" +count+"/"+8,countBGR);
			if(GameScore==800){
				timer-=Time.deltaTime;	
				if(timer<=0){
					compe=true;
				}
			}
		}
			
			
		if(compe){
		
			GameObject.Find("Player").GetComponent<FPSInputController>().enabled=false;
			GameObject.Find("CF-FPP").GetComponent<TouchController>().enabled=false;
			GameObject.Find("time").GetComponent<LevelTimer>().enabled=false;
			
			Time.timeScale=0;
			GUI.Button(comp, string.Empty,compBGR);
			GUI.Box(pscor,"Level Completed  \n\n\nYour score is : "+GameScore,pscoreBGR);
			// Cleared at once, yet the panel stays up because the countdown check above sets compe
			// again on every call.
			compe=false;
			
			if(	GUI.Button (maintext,string.Empty,mainBGR)){

				Application.LoadLevel("menu");
			
			}
			
			// Next goes on by scene name: index 5 to l2, 6 to l3, 7 to l4, and 8 back to the menu.
			if(Application.loadedLevel==5){
				if(	GUI.Button (next,string.Empty,nextBGR)){
					Application.LoadLevel("l2");
				}
			}
			
			if(Application.loadedLevel==6){
				if(	GUI.Button (next,string.Empty,nextBGR)){
					Application.LoadLevel("l3");
				}
			}
			if(Application.loadedLevel==7){
				if(	GUI.Button (next,string.Empty,nextBGR)){
					Application.LoadLevel("l4");
				}
			}
			if(Application.loadedLevel==8){
				if(	GUI.Button (next,string.Empty,nextBGR)){
					Application.LoadLevel("menu");
				}
			}
			
			if(interstialCheck){
				interstialCheck=false;
				interstitial=(AdmobVNTIS_Interstitial)GameObject.Find("AdmobVNTISInterstitialObject").GetComponent("AdmobVNTIS_Interstitial");
				interstitial.showInterstitial();
			}
			
			
		}
	
		// The pause button is still drawn over the completion screen, and pressing it sets
		// ispaused for the branch below.
		if(GUI.Button(pause,string.Empty,pauseBGR)){
			
			ispaused=true;
			
		}
	
	
	
	
		// Applied again on every call while paused, so play stays stopped until Resume restores
		// the controllers, the audio and timeScale.
		if(ispaused){
			
			GameObject.Find("Player").GetComponent<FPSController>().enabled=false;
			GameObject.Find("Player").GetComponent<FPSInputController>().enabled=false;	
			GUI.Box (pausepanel,string.Empty, pausepanelbgr);
			
			GameObject.Find("CF-FPP").GetComponent<TouchController>().enabled=false;
			soundCamera.GetComponent<AudioSource>().mute=true;		
			
			Time.timeScale=0;
			
			if(	GUI.Button(resume,string.Empty,resumeBGR)){
				
           GameObject.Find("Player").GetComponent<FPSController>().enabled=true;
           GameObject.Find("Player").GetComponent<FPSInputController>().enabled=true;	
           soundCamera.GetComponent<AudioSource>().mute=false;		
	
			Time.timeScale=1;
			ispaused=false;
			isreume=false;
					GameObject.Find("CF-FPP").GetComponent<TouchController>().enabled=true;

			}
			
			// Restart reloads the current level by name: index 5 loads l1, 6 loads l2, 7 loads l3
			// and 8 loads l4.
			if(Application.loadedLevel==5){
				if(GUI.Button(restart,string.Empty,restartBGR)){
					Application.LoadLevel("l1");
					ispaused=false;
					Time.timeScale=1;
					isrestart=false;
					
				}
			}
			if(Application.loadedLevel==6){
				if(GUI.Button(restart,string.Empty,restartBGR)){
					Application.LoadLevel("l2");
					ispaused=false;
					Time.timeScale=1;
					isrestart=false;
					
				}
			}
			
			if(Application.loadedLevel==7){
				if(GUI.Button(restart,string.Empty,restartBGR)){
					Application.LoadLevel("l3");
					ispaused=false;
					Time.timeScale=1;
					isrestart=false;
					
				}
			}
			if(Application.loadedLevel==8){
				if(GUI.Button(restart,string.Empty,restartBGR)){
					Application.LoadLevel("l4");
					ispaused=false;
					Time.timeScale=1;
					isrestart=false;
					
				}
			}
			
			// Leaves timeScale at 0; the menu scene's Start sets it back to 1.
			if(GUI.Button(menu,string.Empty,menuBGR)){
				Application.LoadLevel("menu");
				ismenu=false;
			
				ispaused=false;
				
			}
			if(interstialCheck){
				interstialCheck=false;
				interstitial=(AdmobVNTIS_Interstitial)GameObject.Find("AdmobVNTISInterstitialObject").GetComponent("AdmobVNTIS_Interstitial");
				interstitial.showInterstitial();
			}
			
			
		}
		else if(ispaused == false && ischecked) {

			
		Debug.Log("ischecked is start");
			yespressed=!yespressed;
            nopressed=!nopressed;


            GUI.Box(sure,"Do you want to exit???",suretext);

            if(GUI.Button(yestext,string.Empty,yesBGR) ){
				
                Debug.Log("yes is pressed");
                Application.Quit();

            }
            if (GUI.Button(notext,string.Empty,noBGR)){
               	
                ischecked=false;
                Time.timeScale=1;
                nopressed=false;

            }
		}

			}
			
			
			
	}
