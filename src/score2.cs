/*
 * Runs the in-game HUD for the scenes at build indices 9 to 12. It follows the same flow as score
 * but uses m-prefixed scene names and PlayerPrefs keys, and it disables time2 instead of
 * LevelTimer. The camera's AudioSource is looked up by name on each use. The score must equal each
 * scene's target before a six-second countdown raises compe. ispaused and ischecked choose between
 * the pause menu and the exit prompt, and both completion and pause freeze play through timeScale
 * 0 and disabled controllers.
 */
using UnityEngine;

public class score2 : MonoBehaviour {
	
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
	public float width=1280;
	public float height=800;
	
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
	
	public float timer;
	AdmobVNTIS_Interstitial interstitial;
	/// <summary>
	/// Cleared by whichever of the completion or pause overlays opens first and set again only in
	/// Start, so one interstitial is shown per scene load.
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
		// Countdown length in seconds between hitting the score target and showing the completion
		// panel.
		timer=6;
		Time.timeScale=1;
		GameObject.Find("CF-FPP").GetComponent<TouchController>().enabled=true;

		
	}
	
	// Update is called once per frame
	void Update () {
		// Freezes time and flags the exit prompt; the prompt is only drawn while the pause menu is
		// closed.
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
		
		// Targets by build index: 9 needs 200, 10 needs 400, 11 needs 600 and 12 needs 800,
		// matched exactly.
		if(Application.loadedLevel==9){
			GUI.Box(counter,"prey Left :" +count+"/"+2,countBGR);
			if(GameScore==200){
				// Lowered on each OnGUI call at the target score. It stops if a pause sets
				// timeScale to 0, because deltaTime is then 0. After reaching 0 it stays there, so
				// compe and the PlayerPrefs key are set again on every later call.
				timer-=Time.deltaTime;	
				if(timer<=0){
					compe=true;
					PlayerPrefs.SetInt("m2",1);
				}
			}
		}
		if(Application.loadedLevel==10){
			GUI.Box(counter,"prey Left :" +count+"/"+4,countBGR);
			if(GameScore==400){
				timer-=Time.deltaTime;	
				if(timer<=0){
					compe=true;
					PlayerPrefs.SetInt("m3",2);
				}
			}
		}
		if(Application.loadedLevel==11){
			GUI.Box(counter,"prey Left :" +count+"/"+6,countBGR);
			if(GameScore==600){
				timer-=Time.deltaTime;	
				if(timer<=0){
					compe=true;
					PlayerPrefs.SetInt("m4",3);
				}
			}
			
		}
		if(Application.loadedLevel==12){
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
			GameObject.Find("time").GetComponent<time2>().enabled=false;
			
			Time.timeScale=0;
			GUI.Button(comp, string.Empty,compBGR);
			GUI.Box(pscor,"Level Completed  \n\n\nYour score is : "+GameScore,pscoreBGR);
			// Reset right away, but the countdown check sets compe again on the next call, so the
			// completion panel keeps showing.
			compe=false;
			
			if(	GUI.Button (maintext,string.Empty,mainBGR)){
				
				Application.LoadLevel("menu");
				
			}
			
			// Next follows the m series by name: index 9 to m2, 10 to m3, 11 to m4, and 12 returns
			// to the menu.
			if(Application.loadedLevel==9){
				if(	GUI.Button (next,string.Empty,nextBGR)){
					Application.LoadLevel("m2");
				}
			}
			
			if(Application.loadedLevel==10){
				if(	GUI.Button (next,string.Empty,nextBGR)){
					Application.LoadLevel("m3");
				}
			}
			if(Application.loadedLevel==11){
				if(	GUI.Button (next,string.Empty,nextBGR)){
					Application.LoadLevel("m4");
				}
			}
			if(Application.loadedLevel==12){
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
		
		// Drawn even over the completion panel; pressing it sets ispaused, which the branch below
		// acts on.
		if(GUI.Button(pause,string.Empty,pauseBGR)){
			
			ispaused=true;
			
		}
		
		
		
		
		// Runs on every call while paused, keeping the controllers off, the camera audio muted and
		// timeScale at 0 until Resume undoes each of them.
		if(ispaused){
			
			GameObject.Find("Player").GetComponent<FPSController>().enabled=false;
			GameObject.Find("Player").GetComponent<FPSInputController>().enabled=false;	
			GUI.Box (pausepanel,string.Empty, pausepanelbgr);
			GameObject.Find("FPSCamera").GetComponent<AudioSource>().mute=true;
			GameObject.Find("CF-FPP").GetComponent<TouchController>().enabled=false;
			
			
			Time.timeScale=0;
			
			if(	GUI.Button(resume,string.Empty,resumeBGR)){
								
				GameObject.Find("Player").GetComponent<FPSController>().enabled=true;
				GameObject.Find("Player").GetComponent<FPSInputController>().enabled=true;	
				GameObject.Find("FPSCamera").GetComponent<AudioSource>().mute=false;				
				Time.timeScale=1;
				ispaused=false;
				isreume=false;
				GameObject.Find("CF-FPP").GetComponent<TouchController>().enabled=true;
				
			}
			
			// Restart reloads the current scene by name: index 9 loads m1, 10 loads m2, 11 loads
			// m3 and 12 loads m4.
			if(Application.loadedLevel==9){
				if(GUI.Button(restart,string.Empty,restartBGR)){
					Application.LoadLevel("m1");
					ispaused=false;
					Time.timeScale=1;
					isrestart=false;
					
				}
			}
			if(Application.loadedLevel==10){
				if(GUI.Button(restart,string.Empty,restartBGR)){
					Application.LoadLevel("m2");
					ispaused=false;
					Time.timeScale=1;
					isrestart=false;
					
				}
			}
			
			if(Application.loadedLevel==11){
				if(GUI.Button(restart,string.Empty,restartBGR)){
					Application.LoadLevel("m3");
					ispaused=false;
					Time.timeScale=1;
					isrestart=false;
					
				}
			}
			if(Application.loadedLevel==12){
				if(GUI.Button(restart,string.Empty,restartBGR)){
					Application.LoadLevel("m4");
					ispaused=false;
					Time.timeScale=1;
					isrestart=false;
					
				}
			}
			
			// timeScale is left at 0 here; the menu scene's Start restores it.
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
