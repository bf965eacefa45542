/*
 * Shows ads when the scene starts: Start calls show at once, and one second later reklamgosteri
 * disables two networks, initializes the SDK and shows again.
 */
using UnityEngine;


public class menureklam : MonoBehaviour {

	private string appKey = "YOUR_APPODEAL_APP_KEY";

    // Use this for initialization
    void Start () {
        
        Invoke("reklamgosteri", 1.0f);
        AppodealAds.Unity.Api.Appodeal.show(16);

	}


    void reklamgosteri()
    {
        AppodealAds.Unity.Api.Appodeal.disableNetwork("applovin");
        AppodealAds.Unity.Api.Appodeal.disableNetwork("chartboost");

        // Initializes with each of the two ad-type values, then shows the first.
        AppodealAds.Unity.Api.Appodeal.initialize(appKey, 16);
        AppodealAds.Unity.Api.Appodeal.initialize(appKey, 1);
        AppodealAds.Unity.Api.Appodeal.show(16);
    }


	// Update is called once per frame
	void Update () {

	
	}


}
