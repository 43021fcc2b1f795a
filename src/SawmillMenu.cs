/*
 * A click closes all menus through ExitMenus and then opens this menu; the 2D collider stays off
 * while the menu is active.
 */
using UnityEngine;

public class SawmillMenu : MonoBehaviour
{
		public GameObject menu;
		public GameObject World;

		void Start ()
		{	
		}
	
		void Update ()
		{	
				if (menu.activeSelf) {
						gameObject.GetComponent<BoxCollider2D> ().enabled = false;
				} else {
						gameObject.GetComponent<BoxCollider2D> ().enabled = true;
				}
		}
	
		void OnMouseDown ()
		{
				World.GetComponent<ExitMenus> ().CloseAll ();
				menu.SetActive (true);
		}
}
