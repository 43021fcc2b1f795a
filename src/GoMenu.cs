/*
 * Shows or hides a submenu from a single flag. Each frame, GoSubmenu turns this object's collider
 * and renderer and the Menu object on or off together, so other scripts close the submenu just by
 * clearing the flag.
 */
using UnityEngine;

public class GoMenu : MonoBehaviour
{
    public GameObject World;
    public GameObject Menu;
    public bool GoSubmenu;

    void Start()
    {
    }
    // Update is called once per frame
    void Update()
    {
        if (GoSubmenu)
        {
            GetComponent<BoxCollider>().enabled = true;
            GetComponent<MeshRenderer>().enabled = true;
            Menu.SetActive(true);
        }
        else
        {
            GetComponent<BoxCollider>().enabled = false;
            GetComponent<MeshRenderer>().enabled = false;
            Menu.SetActive(false);
        }
    }
}
