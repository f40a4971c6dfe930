/*
 * Shows the location choice screen. On Start it triggers a banner and an interstitial through the
 * two assigned GameObjects. Each GUI pass then draws a background, a title and three buttons in a
 * 1280x800 layout scaled to the screen. The snow and desert buttons load levelload and levelload2,
 * and Back loads the menu scene.
 */
using UnityEngine;

public class location : MonoBehaviour {
    public GameObject banner;
    public GameObject interstitial;
    public GUIStyle imgBGtext;
    public Rect imgBGR;
    public GUIStyle snowBGtext;
    public Rect snowBGR;
    public GUIStyle desertBGtext;
    public Rect desertBGR;
    public Texture2D gun1;
    public Texture2D gun2;
    public int gunnumber;
    public GameObject gun;
    public GUIStyle selectBGtext;
    public Rect selectBGR;
    public GUIStyle select2BGtext;
    public Rect select2BGR;
    public GUIStyle select3BGtext;
    public Rect select3BGR;
    public GUIStyle backBGtext;
    public Rect backBGR;
    public static int stag;
    public static int bear;
    public static int wolf;
    public GUIStyle preytext;
    public Rect preyBGR;
	// Use this for initialization
	void Start () {
        // Start runs once per scene load, so each ad is requested once per visit. Both fields must
        // be assigned and must carry the ad components, or GetComponent returns nothing to call.
        banner.GetComponent<AdmobVNTIS>().showBanner();
        interstitial.GetComponent<AdmobVNTIS_Interstitial>().showInterstitial();
	}
    private float height = 800;
    private float width = 1280;

    void OnGUI()
    {
        //Setting GUi Matrix
        float rx = Screen.width / width;
        float ry = Screen.height / height;
        GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(rx, ry, 1));
        //-------------- Setting GUi Matrix

        GUI.Box(imgBGR, string.Empty, imgBGtext);
        GUI.Box(preyBGR, "Select Your Location", preytext);

        if (GUI.Button(snowBGR, string.Empty, snowBGtext))
		{
			Application.LoadLevel("levelload");
		}
		if (GUI.Button(desertBGR, string.Empty, desertBGtext))
		{
			Application.LoadLevel("levelload2");
		}
		if (GUI.Button(backBGR, string.Empty, backBGtext))
		{
			Application.LoadLevel("menu");
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}

}
