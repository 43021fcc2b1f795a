/*
 * Holds the scene's thirteen submenus and closes all of them in DisAll, by clearing the GoSubmenu
 * flag of each GoMenu. NewGame calls DisAll so that a new game starts with no submenu open.
 */
using UnityEngine;

public class DisableSubmenus : MonoBehaviour
{
    public GameObject menu1, menu2, menu3, menu4, menu5, menu6, menu7, menu8, menu9, menu10, menu11, menu12, menu13;
    public void DisAll()
    {
        menu1.GetComponent<GoMenu>().GoSubmenu = false;
        menu2.GetComponent<GoMenu>().GoSubmenu = false;
        menu3.GetComponent<GoMenu>().GoSubmenu = false;
        menu4.GetComponent<GoMenu>().GoSubmenu = false;
        menu5.GetComponent<GoMenu>().GoSubmenu = false;
        menu6.GetComponent<GoMenu>().GoSubmenu = false;
        menu7.GetComponent<GoMenu>().GoSubmenu = false;
        menu8.GetComponent<GoMenu>().GoSubmenu = false;
        menu9.GetComponent<GoMenu>().GoSubmenu = false;
        menu10.GetComponent<GoMenu>().GoSubmenu = false;
        menu11.GetComponent<GoMenu>().GoSubmenu = false;
        menu12.GetComponent<GoMenu>().GoSubmenu = false;
        menu13.GetComponent<GoMenu>().GoSubmenu = false;
    }
}
