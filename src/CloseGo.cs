/*
 * Releasing the mouse over this object clears GoMenu's GoSubmenu flag.
 */
using UnityEngine;

public class CloseGo : MonoBehaviour 
{
	public GameObject GoMenu;

	void Start ()
	{
	
	}

	void Update ()
	{
	
	}

	void OnMouseUp()
	{
		GoMenu.GetComponent<GoMenu>().GoSubmenu = false;
	}
}
