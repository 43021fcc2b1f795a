/*
 * Hides the assigned menu object when this object's collider is clicked.
 */
using UnityEngine;

public class Disable : MonoBehaviour 
{

	public GameObject menu;

	void Start () 
	{
	
	}

	void OnMouseDown () 
	{
		// Throws if menu was never assigned.
		menu.SetActive(false);
	}
}
