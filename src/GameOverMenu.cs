/*
 * Draws a game-over screen with the immediate-mode GUI once the static isover2 flag is true,
 * scaling a 1280x800 layout to the real screen. While the game is over it freezes time and
 * disables the touch, timer, health, score, gun and player-input components found by name. It
 * offers restart, menu and quit buttons, and quit opens a yes/no confirmation driven by isquit. An
 * interstitial ad is fetched by name and shown on the first GUI pass that finds the game over,
 * guarded by interstialCheck.
 */
using UnityEngine;

public class GameOverMenu : MonoBehaviour {
    public GUIStyle backimgbgr;
    public Rect backimg;
    public GUIStyle panelbgr;
    public Rect panel;
    public GUIStyle panel2bgr;
    public Rect panel2;
    /// <summary>
    /// Static, so one value is shared by every instance; Start resets it to false, so the screen
    /// stays hidden until it is set true.
    /// </summary>
    public static bool isover2;
    public GUIStyle menubgr;
    public Rect menu;
    public GUIStyle restartbgr;
    public Rect restart;
    public GUIStyle quitbgr;
    public Rect quit;
    public GUIStyle yesbgr;
    public Rect yes;
    public GUIStyle nobgr;
    public Rect no;
    public bool isquit;
    private AdmobVNTIS_Interstitial interstitial;
    public bool interstialCheck;


	// Use this for initialization
    void Start()
    {
        isquit = false;
        isover2 = false;
        interstialCheck = true;
    }
	
	// Update is called once per frame
    void Update()
    {
	   
    }
    public float width = 1280;
    public float height = 800;
    void OnGUI()
    {
        //Setting GUi Matrix
        float rx = Screen.width / width;
        // The int screen size divided by the float design size gives a float scale: on a 1920x1080
        // screen rx is 1.5 and ry is 1.35.
        float ry = Screen.height / height;
        GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(rx, ry, 1));
        //-------------- Setting GUi Matrix

        if (isover2)
        {
            Time.timeScale = 0;
            GUI.Box(backimg, string.Empty, backimgbgr);
            GUI.Box(panel, "Game Over", panelbgr);
            GameObject.Find("CF-FPP").GetComponent<TouchController>().enabled = false;
            GameObject.Find("time").GetComponent<time2>().enabled = false;
            GameObject.Find("health").GetComponent<health>().enabled = false;
            GameObject.Find("Score").GetComponent<score2>().enabled = false;
            GameObject.Find("M24_Gun").GetComponent<Gun>().enabled = false;
            GameObject.Find("Player").GetComponent<FPSInputController>().enabled = false; 



            if (GUI.Button(restart, string.Empty, restartbgr))
            {
                // Maps the current scene index to the scene to reload: 9 restarts m1, 10 restarts
                // m2, 11 restarts m3 and 12 restarts m4. For any other index the button does
                // nothing. Time scale is set back to 1 before loading so the new scene does not
                // start frozen.
                if (Application.loadedLevel == 9)
                {
                    Time.timeScale = 1;
                    Application.LoadLevel("m1");
                }
                if (Application.loadedLevel == 10)
                {
                    Time.timeScale = 1;
                    Application.LoadLevel("m2");
                }
                if (Application.loadedLevel == 11)
                {
                    Time.timeScale = 1;
                    Application.LoadLevel("m3");
                }
                if (Application.loadedLevel == 12)
                {
                    Time.timeScale = 1;
                    Application.LoadLevel("m4");
                }
            }
            if (GUI.Button(menu, string.Empty, menubgr))
            {
                Application.LoadLevel("menu");
            }
            if (GUI.Button(quit, string.Empty, quitbgr))
            {
                isquit = true;
            }
            if (isquit)
            {
                Time.timeScale = 0;
                GUI.Box(backimg, string.Empty, backimgbgr);
                GUI.Box(panel2, "Do You Want To Exit?", panel2bgr);
                if (GUI.Button(yes, string.Empty, yesbgr))
                {
                    Application.Quit();
                }
                if (GUI.Button(no, string.Empty, nobgr))
                {
                    isquit = false;
                    Time.timeScale = 1;
                }
            }
            // OnGUI can run several times per frame, so the flag is cleared before the ad is
            // shown, and the call happens only once for this component.
            if (interstialCheck)
            {
                interstialCheck = false;
                interstitial = (AdmobVNTIS_Interstitial)GameObject.Find("AdmobVNTISInterstitialObject").GetComponent("AdmobVNTIS_Interstitial");
                interstitial.showInterstitial();
            }
        }
    }
}
