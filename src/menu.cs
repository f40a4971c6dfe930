/*
 * Draws the main menu with immediate-mode GUI scaled from a 1280x800 layout, and shows a banner
 * and an interstitial ad when the scene starts. Three flags choose what each OnGUI call draws:
 * ismenu for the main buttons, isquit for the exit prompt and help for the instructions panel.
 * Buttons only flip these flags, so the new screen appears from the next call on. Play loads the
 * preyselection scene.
 */
using UnityEngine;

public class menu : MonoBehaviour {

	public GameObject banner;
	public GameObject interstitial;

	public GUIStyle backimgbgr;
	public Rect backimg;
	public GUIStyle panelbgr;
	public Rect panel;
	public GUIStyle titlebgr;
	public Rect title;
	public GUIStyle panel2bgr;
	public Rect panel2;

	public GUIStyle playbgr;
	public Rect play;
	public GUIStyle moregamesbgr;
	public Rect moregames;
	public GUIStyle quitbgr;
	public Rect quit;
	public GUIStyle yesbgr;
	public Rect yes;
	public GUIStyle nobgr;
	public Rect no;
	public GUIStyle instructionbgr;
	public Rect instruction;
	public GUIStyle backbgr;
	public Rect back;
	public GUIStyle panel3bgr;
	public Rect panel3;
	
	public bool help;
	
	public bool isquit;
	public bool ismenu;
	public float width=1280;
	public float height=800;

	void Start () {
		isquit=false;
		help=false;
		ismenu=true;
		// Time.timeScale is global and survives scene loads; the in-game HUDs can load this scene
		// with it still at 0, so it is restored here.
		Time.timeScale=1;
		banner.GetComponent<AdmobVNTIS>().showBanner();
		interstitial.GetComponent<AdmobVNTIS_Interstitial>().showInterstitial();
	}
	
	void Update () {
	
	}
	
	void OnGUI(){
		
		// Screen size over the design size; a 1920x1080 screen gives 1.5 and 1.35, and every Rect
		// below is stretched by these factors.
		float scaleX=Screen.width/width;
		float scaleY=Screen.height/height;

		GUI.matrix=Matrix4x4.TRS (new Vector3(0,0,0),Quaternion.identity, new Vector3(scaleX,scaleY,1));
		GUI.Box (backimg,string.Empty,backimgbgr);

		GUI.Box (title,string.Empty,titlebgr);
		// The main buttons draw only while ismenu is true; opening the quit prompt or help clears it
		// so neither is drawn over live buttons.
		if(ismenu){
			
			GUI.Box (panel,string.Empty,panelbgr);

			if(GUI.Button (play,string.Empty,playbgr)){
				isquit=false;
				Application.LoadLevel("preyselection");
			}
			
			if(GUI.Button (moregames,string.Empty,moregamesbgr)){
				Application.OpenURL(string.Empty);
			}
			
			if(GUI.Button (quit,string.Empty,quitbgr)){
				isquit=true;

			}
			
			if(GUI.Button (instruction ,string.Empty,instructionbgr)){
				help=true;
				ismenu=false;
			}
			
			
		}
		
		if(isquit){
			
			ismenu=false;

			GUI.Box (panel2,"DO You Want To Exit?",panel2bgr);
			if(GUI.Button (yes,string.Empty,yesbgr)){
				Debug.Log("quit");
				Application.Quit();
			}
			if(GUI.Button (no,string.Empty,nobgr)){
				ismenu=true;
				Time.timeScale=1;
				isquit=false;
				
			}
			
		}
		if(help){
			// Keeps the exit prompt shut while help is open; the background image is drawn again
			// so the instructions cover the title.
			isquit=false;

			GUI.Box (backimg,string.Empty,backimgbgr);
			GUI.Box (panel3,"Enjoy Your hunting trip !! \n\nShoot and kill wild wolves \n\nThat are eager to attack you \n\nif you miss. Complete levels  \n\nand advance to new challenge ",panel3bgr);  
			
			if( GUI.Button (back,string.Empty,backbgr)){
				ismenu=true;
				help=false;

				
			}
		}
	}
}
