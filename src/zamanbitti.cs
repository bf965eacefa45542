/*
 * Counts down a sixty-second timer shown in a Text, then swaps the two canvases and loads scene
 * index 2 four seconds later.
 */
using UnityEngine;
using UnityEngine.UI;
using AppodealAds.Unity.Api;
using AppodealAds.Unity.Common;


public class zamanbitti : MonoBehaviour {
	public Text timmerr;
	public GameObject kanvas;
	public GameObject kanvas2;
	private float timer = 60;

	private string appKey = "YOUR_APPODEAL_APP_KEY";

	void Start () {
	
		timmerr = GetComponent<Text>();

	}
	
	// Update is called once per frame
	void Update () {
		
		timmerr.text = timer.ToString("f0");
		timer -= Time.deltaTime;
		// Disabling this component stops Update, so gameover is scheduled only once.
		if(timer < 1.0f)
		{
			kanvas2.SetActive(true);
			kanvas.SetActive(false);
			Invoke("gameover", 4.0f);
			enabled = false;

		}

	}
	void gameover()
	{
		Application.LoadLevel(2);
	}

}
