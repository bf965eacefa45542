using UnityEngine;

public class animfor : MonoBehaviour {
	// Plays the panel's open or close animation.
	public bool IsOpen {
		set { GetComponent<Animator>().SetBool("IsOpen", value); }
	}
}
