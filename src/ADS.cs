/*
 * Initializes Unity Ads outside test mode at start, and shows an ad only when one is ready.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class ADS : MonoBehaviour {

	void Start () {
        Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID", false);

	}
	

	public void ShowAd()
    {
        if (Advertisement.IsReady())
        {
            Advertisement.Show();
        }
    }
}
