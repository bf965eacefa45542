/*
 * Initializes Appodeal with three networks disabled, then Update shows an ad at once and roughly
 * every 59 seconds.
 */
using UnityEngine;
using AppodealAds.Unity.Api;

public class adsOnGame : MonoBehaviour {


    string appKey = "YOUR_APPODEAL_APP_KEY";
    float timer = 0.1f;
    // Use this for initialization
    void Start () {
        Appodeal.disableNetwork("startapp");
        Appodeal.disableNetwork("applovin");
        Appodeal.disableNetwork("chartboost");
        Appodeal.initialize(appKey, 1);
        Appodeal.hide(16);

    }

  	void goster()
	{
        Appodeal.show(1); 
    }
    void Update () {
	    timer -= Time.deltaTime;
        // Firing at 1 rather than 0 means the reset to 60 gives a 59-second gap.
        if (timer <= 1f)
        {
            Appodeal.show(1);
            timer = 60;
        }
        
     }
}
