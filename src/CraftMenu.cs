/*
 * On click, calls CloseAll before opening its menu. Its own collider stays disabled while that
 * menu is active.
 */
using UnityEngine;

public class CraftMenu : MonoBehaviour 
{
	public GameObject menu;
	public GameObject World;

	void Start () 
	{
	
	}

	void Update () 
	{
		if(menu.activeSelf)
		{
			GetComponent<BoxCollider2D>().enabled = false;
		}
		else
		{
			GetComponent<BoxCollider2D>().enabled = true;
		}
	}

	void OnMouseDown() 
	{	
		World.GetComponent<ExitMenus>().CloseAll();
		menu.SetActive(true);
	}

}
