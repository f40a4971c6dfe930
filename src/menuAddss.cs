/*
 * Finds the banner and interstitial ad objects by name when the scene starts and shows each once;
 * Update does nothing.
 */
using UnityEngine;

public class menuAddss : MonoBehaviour {

	AdmobVNTIS banner;
	AdmobVNTIS_Interstitial interstitial;

	void Start () {
		banner=(AdmobVNTIS)GameObject.Find("AdmobVNTISObject").GetComponent("AdmobVNTIS");
		banner.showBanner();
		interstitial=(AdmobVNTIS_Interstitial)GameObject.Find("AdmobVNTISInterstitialObject").GetComponent("AdmobVNTIS_Interstitial");
		interstitial.showInterstitial();
	}

	
	void Update () {
	
	}
}
