/*
 * Offers the same layout and lock rules as the l-series select screen, but for scenes m1 to m4,
 * which are the scenes GameOverMenu reloads on restart. The first button always loads m1. The next
 * three unlock from their own PlayerPrefs keys, and the last two slots only ever show locks. The
 * GUI is scaled from a 1280x800 layout.
 */
using UnityEngine;

public class levelselectmenu2 : MonoBehaviour
{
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
    void Start()
    {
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
            Application.LoadLevel("m1");
        }
        // The keys hold stepped values rather than a plain flag: m2 opens at 1, m3 at 2 and m4 at
        // 3. Any other value, including the 0 returned for a missing key, draws the lock instead
        // of the button.
        if (PlayerPrefs.GetInt("m2") == 1)
        {
            if (GUI.Button(level2, string.Empty, level2bgr))
            {
                Application.LoadLevel("m2");
            }
        }
        else
        {
            GUI.DrawTexture(lockR2, lockTex2);
        }
        if (PlayerPrefs.GetInt("m3") == 2)
        {
            if (GUI.Button(level3, string.Empty, level3bgr))
            {
                Application.LoadLevel("m3");
            }
        }
        else
        {
            GUI.DrawTexture(lockR3, lockTex3);
        }
        if (PlayerPrefs.GetInt("m4") == 3)
        {
            if (GUI.Button(level4, string.Empty, level4bgr))
            {
                Application.LoadLevel("m4");
            }
        }
        else
        {
            GUI.DrawTexture(lockR4, lockTex4);
        }
        // These two locks are drawn unconditionally, with no matching button or key.
        GUI.DrawTexture(lockR5, lockTex5);
        GUI.DrawTexture(lockR6, lockTex6);
        if (GUI.Button(back, string.Empty, backbgr))
        {
            Application.LoadLevel("menu");
        }
    }
}
