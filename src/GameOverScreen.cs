/*
 * Draws the game-over overlay while the static isover flag is true; Start clears it and other code
 * must set it. While it is set, every OnGUI pass pauses time, disables the player's controls,
 * timer, health, score and gun components, and offers restart, menu and quit buttons. Quit opens a
 * confirmation panel driven by isquit. An interstitial ad is shown once per screen instance,
 * guarded by interstialCheck.
 */
using UnityEngine;

public class GameOverScreen: MonoBehaviour {
		public GUIStyle backimgbgr ;
		public Rect backimg;
		public GUIStyle panelbgr ;
    
	 	public Rect panel ;
		public GUIStyle panel2bgr ;
    
	 	public Rect panel2 ;
		
		/// <summary>
		/// Public and static, so other scripts can set it without holding a reference to this
		/// component.
		/// </summary>
		public static bool isover;
		public GUIStyle menubgr ;
		
		public Rect menu;
    
	 	public GUIStyle restartbgr ;
	    public Rect restart;
	    public GUIStyle quitbgr ;
	    public Rect quit;
	    public GUIStyle YesButtonStyle ;
	    public Rect yes;
	    public GUIStyle NoButtonStyle ;
	   	public Rect NoButtonRect;
		public bool isquit;
	
	private  AdmobVNTIS_Interstitial interstitial;
	public  bool interstialCheck;
	
     /// <summary>
     /// Reference resolution the GUI rects are laid out in; OnGUI scales them to the real screen.
     /// </summary>
     public float width = 1280;
	 public float height = 800;
	// Use this for initialization
	void Start () {
	  isquit=false;
	  isover=false;
	  interstialCheck=true;
	}
	
	// Update is called once per frame
	void Update () {
			
	
	}
	
	void OnGUI(){
			
		//Screen Setting
		float rx = Screen.width / width;
	    float ry = Screen.height / height;
	    // Example: on a 1920x1200 screen rx = ry = 1.5, so a rect at x = 100 is drawn at x = 150.
	    GUI.matrix = Matrix4x4.TRS (new Vector3(0, 0, 0), Quaternion.identity, new Vector3(rx, ry, 1));
		
		 if(isover){
			 Time.timeScale=0;
			 
			 GUI.Box (backimg,"",backimgbgr);
			 GUI.Box (panel,"Game Over",panelbgr);
			  // These lookups run on every OnGUI pass while over, and need objects with these
			  // exact names in the scene.
			  GameObject.Find("CF-FPP").GetComponent<TouchController>().enabled = false;
			GameObject.Find("time").GetComponent<LevelTimer>().enabled = false;
			GameObject.Find("health").GetComponent<health>().enabled = false;
			  GameObject.Find("Score").GetComponent<score>().enabled = false;
			  GameObject.Find("M24_Gun").GetComponent<Gun>().enabled = false;
			  GameObject.Find("Player").GetComponent<FPSInputController>().enabled = false;
		
			
		
			if(GUI.Button (restart,"",restartbgr))
			{
				
				// Build indices 5 to 8 map to scenes l1 to l4; from any other index restart does
				// nothing.
				if(Application.loadedLevel == 5){
					Time.timeScale=1;
				Application.LoadLevel("l1");
					}
				if(Application.loadedLevel == 6){
					Time.timeScale=1;
				Application.LoadLevel("l2");
					}
				if(Application.loadedLevel == 7){
					Time.timeScale=1;
				Application.LoadLevel("l3");
					}
				if(Application.loadedLevel == 8){
					Time.timeScale=1;
				Application.LoadLevel("l4");
					}
				
			}
		
			if(GUI.Button (menu,"",menubgr))
			{
				Application.LoadLevel("menu");
					
			}
		 	 if(GUI.Button(quit,"",quitbgr)){
			     isquit=true;
		 	}
		 	if(isquit){
			 	Time.timeScale=0;
			 	
			 	GUI.Box (backimg,"",backimgbgr);
			 	GUI.Box (panel2,"Do You Want To Exit?",panel2bgr);
			 	if(GUI.Button(yes,"",YesButtonStyle)){
				 	Application.Quit();
			 	}
			 	if(GUI.Button(NoButtonRect,"",NoButtonStyle)){
			 		// isover stays true, so the next OnGUI pass sets timeScale back to 0; No only
			 		// closes the dialog.
			 		isquit=false;
				 	Time.timeScale=1;
			 	}
		 	}
			
			
			if(interstialCheck){
			interstialCheck=false;
			interstitial =(AdmobVNTIS_Interstitial) GameObject.Find("AdmobVNTISInterstitialObject").GetComponent("AdmobVNTIS_Interstitial");
			interstitial.showInterstitial();
			}
			
		 }
	}
}
