using UnityEngine;

/// <summary>
/// Empty placeholder. Unity calls Start and Update, but neither does anything.
/// </summary>
public class hit : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
