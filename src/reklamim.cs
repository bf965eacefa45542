/*
 * Button handlers: reklam opens a store page URL, and gizle sets IsOpen to false on var.
 */
using UnityEngine;

public class reklamim : MonoBehaviour {
	public animfor var;
	public void reklam()
	{
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.quadafen.eurodriftracingsimulator");
	}
	public void gizle()
	{
		var.IsOpen = false;
	}

	void Update () {

	}
	
}
