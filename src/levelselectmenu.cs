/*
 * Shows a level-select screen for the l-series scenes, scaled from a 1280x800 layout. Level 1 is
 * always open. Levels 2 to 4 become buttons only when their saved PlayerPrefs value matches;
 * otherwise a lock texture is drawn in their place. Lock images for slots 5 and 6 are always
 * drawn, and Back loads the menu scene.
 */
using UnityEngine;

public class levelselectmenu : MonoBehaviour {
    public GUIStyle panelbgr;
    public Rect panel;
    public GUIStyle backimgbgr;
    public Rect backimg;
    public GUIStyle level1bgr;
    public Rect level1;
    public GUIStyle level2bgr;
    public Rect level2;
    public Texture2D lockTex2;
    public Rect lockR2;
    public GUIStyle level3bgr;
    public Rect level3;
    public Texture2D lockTex3;
    public Rect lockR3;
    public GUIStyle level4bgr;
    public Rect level4;
    public Texture2D lockTex4;
    public Rect lockR4;
    public GUIStyle backbgr;
    public Rect back;
    public Texture2D lockTex5;
    public Rect lockR5;
    public Texture2D lockTex6;
    public Rect lockR6;
	// Use this for initialization
	void Start () {
	
	}

    public float width = 1280;
    public float height = 800;
    void OnGUI()
    {
                //Setting GUi Matrix
        float rx = Screen.width / width;
        float ry = Screen.height / height;
        GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(rx, ry, 1));
        //-------------- Setting GUi Matrix

        GUI.Box(backimg, string.Empty, backimgbgr);
        GUI.Box(panel, string.Empty, panelbgr);
        if (GUI.Button(level1, string.Empty, level1bgr))
        {
            Application.LoadLevel("l1");
        }
        // Each level expects a different stored number: l2 must be 1, l3 must be 2 and l4 must be
        // 3. A missing key reads as 0, so on a fresh install all three stay locked, and an l3 of 1
        // also leaves level 3 locked.
        if (PlayerPrefs.GetInt("l2") == 1)
        {
            if (GUI.Button(level2, string.Empty, level2bgr))
            {
                Application.LoadLevel("l2");
            }
        }
        else
        {
            GUI.DrawTexture(lockR2, lockTex2);
        }
        if (PlayerPrefs.GetInt("l3") == 2)
        {
            if (GUI.Button(level3, string.Empty, level3bgr))
            {
                Application.LoadLevel("l3");
            }
        }
        else
        {
            GUI.DrawTexture(lockR3, lockTex3);
        }
        if (PlayerPrefs.GetInt("l4") == 3)
        {
            if (GUI.Button(level4, string.Empty, level4bgr))
            {
                Application.LoadLevel("l4");
            }
        }
        else
        {
            GUI.DrawTexture(lockR4, lockTex4);
        }
        // Slots 5 and 6 have no button at all, only their locks.
        GUI.DrawTexture(lockR5, lockTex5);
        GUI.DrawTexture(lockR6, lockTex6);
        if (GUI.Button(back, string.Empty, backbgr))
        {
            Application.LoadLevel("menu");
        }
    }
}
