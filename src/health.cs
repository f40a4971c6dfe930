/*
 * Draws three fixed HUD boxes each GUI pass, scaled from a 1280x800 layout: a background and then
 * two logos, so the logos appear on top. No value is written into the boxes; only their styles are
 * drawn.
 */
using UnityEngine;

public class health : MonoBehaviour {
    public GUIStyle healthBGtext;
    public Rect healthBGR;
    public GUIStyle logoBG;
    public Rect logoBGR;
    public GUIStyle logo2BG;
    public Rect logo2BGR;
    public bool ischecked;
	// Use this for initialization
    void Start()
    {
        ischecked = false;
	}
	
	// Update is called once per frame
    void Update()
    {
	   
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
        GUI.Box(healthBGR, string.Empty, healthBGtext);
        GUI.Box(logo2BGR, string.Empty, logo2BG); 
        GUI.Box(logoBGR, string.Empty, logoBG); 
    }
}
