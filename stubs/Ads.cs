// Stand-ins for the ad plug-in (not the plug-in): each request is only recorded and printed; no
// network, no ad.
using System.Collections.Generic;
using UnityEngine;

public class AdmobVNTIS : MonoBehaviour
{
	public static readonly List<string> requests = new List<string>();

	public void showBanner()
	{
		requests.Add("banner");
		Debug.Log("ad request: banner");
	}
}

public class AdmobVNTIS_Interstitial : MonoBehaviour
{
	public void showInterstitial()
	{
		AdmobVNTIS.requests.Add("interstitial");
		Debug.Log("ad request: interstitial");
	}
}
