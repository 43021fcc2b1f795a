/*
 * On click, calls CloseAll on World's ExitMenus, then sets Menu's GoSubmenu to true.
 */
using UnityEngine;

public class OpenSubmenu : MonoBehaviour
  {

public GameObject World;
public GameObject Menu;

void OnMouseDown ()
  {
World.GetComponent<ExitMenus> ().CloseAll ();
Menu.GetComponent<GoMenu> ().GoSubmenu = true;
}
}
