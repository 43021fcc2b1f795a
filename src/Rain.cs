/*
 * Skrypt odpowiadający za efekt deszczu w trybie gry.
 */

using UnityEngine;

public class Rain : MonoBehaviour {
	
	// SETTING
	public bool Active;

	public GameObject rain;

	void Start(){
	}

	void Update(){
		if(Active){ rain.SetActive(true); }
		else if(!Active){ rain.SetActive(false); }
	}
}
