/*
 * Shows a full-screen Coming Soon panel laid out for 1280x800, with a back button that loads the
 * menu scene.
 */
using UnityEngine;

public class coming: MonoBehaviour {
	public GUIStyle backimgbgr ;
	public Rect backimg ;
	
	public GUIStyle panelbgr ;
    public Rect panel ;

	public GUIStyle backbgr ;
	public Rect back ;
    public float width = 1280;
	public float height = 800;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnGUI(){
			//Screen Setting
		float rx = Screen.width / width;
		float ry = Screen.height / height;
	    // Scales every rect by the screen-to-1280x800 ratio, so the layout stays proportional at
	    // any resolution.
	    GUI.matrix = Matrix4x4.TRS (new Vector3(0, 0, 0), Quaternion.identity, new Vector3(rx, ry, 1));
		
		GUI.Box (backimg, "",backimgbgr);		
		GUI.Box (panel," Coming Soon ",panelbgr);
	    if(GUI.Button(back,"",backbgr)){
		   Application.LoadLevel("menu");
		
		}
		
	}
}
