/*
 * Turns off three Appodeal networks, initializes Appodeal under values 1 and 16, and shows 16 at
 * start; Update and Goster then show 1.
 */
using UnityEngine;

public class banner : MonoBehaviour
{
    private string appKey = "YOUR_APPODEAL_APP_KEY";
    private float timer = 1f;
    // Start is called before the first frame update
    void Start()
    {
		AppodealAds.Unity.Api.Appodeal.disableNetwork("startapp");
		AppodealAds.Unity.Api.Appodeal.disableNetwork("applovin");
		AppodealAds.Unity.Api.Appodeal.disableNetwork("chartboost");
		AppodealAds.Unity.Api.Appodeal.initialize (appKey, 1);
		AppodealAds.Unity.Api.Appodeal.initialize (appKey, 16);

        AppodealAds.Unity.Api.Appodeal.show(16);
    }

    public void Goster()
    {
		AppodealAds.Unity.Api.Appodeal.show(1);
    }
    // Update is called once per frame
    void Update()
    {
        timer -= Time.deltaTime;
        // The timer starts at 1, so the first frame passes this test. After the reset to 100, it
        // takes about 99 seconds to fall back to 1.
        if (timer <= 1 )
        {
			AppodealAds.Unity.Api.Appodeal.show(1);
            timer = 100;
        }

    }
}
