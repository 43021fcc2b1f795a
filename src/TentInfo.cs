/*
 * Holds references to World and TentMenu; its Update body is empty.
 */
using UnityEngine;

public class TentInfo : MonoBehaviour {

    public GameObject World;
    public GameObject TentMenu;
	
	void Update ()
    {
    
	}
}
