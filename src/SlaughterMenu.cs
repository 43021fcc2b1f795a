/*
 * Opens the assigned menu on click after ExitMenus.CloseAll, and disables its own BoxCollider2D
 * while that menu stays active.
 */
using UnityEngine;

public class SlaughterMenu : MonoBehaviour
{
    public GameObject menu;
    public GameObject World;

    void Start()
    {
    }

    void Update()
    {
        if (menu.activeSelf)
        {
            this.GetComponent<BoxCollider2D>().enabled = false;
        }
        else
        {
            this.GetComponent<BoxCollider2D>().enabled = true;
        }
    }

    void OnMouseDown()
    {
        // CloseAll runs before SetActive, so it cannot hide the menu this click opens.
        World.GetComponent<ExitMenus>().CloseAll();
        menu.SetActive(true);
    }
}
