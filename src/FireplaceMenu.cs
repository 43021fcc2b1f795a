/*
 * Opens the fireplace menu on click after closing all other menus. While that menu is open, its
 * own 2D collider is off so it cannot be clicked again.
 */
using UnityEngine;

public class FireplaceMenu : MonoBehaviour
{
    public GameObject menu, World;

    void Start()
    {
    }
    // Update is called once per frame
    void Update()
    {
        if (menu.activeSelf == true)
            GetComponent<BoxCollider2D>().enabled = false;
        else
            GetComponent<BoxCollider2D>().enabled = true;
    }
    void OnMouseDown()
    {
        World.GetComponent<ExitMenus>().CloseAll();

        menu.SetActive(true);
    }
}
