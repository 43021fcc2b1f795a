/*
 * Opens menu on click after ExitMenus.CloseAll on World, and turns its own BoxCollider2D off while
 * menu is active so clicks don't reach it.
 */
using UnityEngine;

public class BoatMenu : MonoBehaviour
{
    public GameObject menu;
    public GameObject World;

    void Start()
    {
    }

    void Update()
    {
        if (this.menu.activeSelf)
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
        this.World.GetComponent<ExitMenus>().CloseAll();
        this.menu.SetActive(true);
    }
}
