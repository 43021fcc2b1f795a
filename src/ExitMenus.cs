/*
 * Holds twenty menu objects and deactivates all of them in CloseAll. Event, ExitMenu and
 * FireplaceMenu call CloseAll to clear the screen, and FireplaceMenu does so before opening its
 * own menu.
 */
using UnityEngine;

public class ExitMenus : MonoBehaviour
{
    public GameObject menu1, menu2, menu3, menu4, menu5, menu6, menu7, menu8, menu9, menu10, menu11, menu12, menu13, menu14, menu15, menu16, menu17, menu18, menu19, menu20;
    // Use this for initialization
    void Start()
    {
    }
    // Update is called once per frame
    void Update()
    {
    }
    /// <summary>
    /// All twenty fields are used here, so each must be assigned in the scene. Deactivating an
    /// already inactive menu just leaves it inactive.
    /// </summary>
    public void CloseAll()
    {
        menu1.SetActive(false);
        menu2.SetActive(false);
        menu3.SetActive(false);
        menu4.SetActive(false);
        menu5.SetActive(false);
        menu6.SetActive(false);
        menu7.SetActive(false);
        menu8.SetActive(false);
        menu9.SetActive(false);
        menu10.SetActive(false);
        menu11.SetActive(false);
        menu12.SetActive(false);
        menu13.SetActive(false);
        menu14.SetActive(false);
        menu15.SetActive(false);
        menu16.SetActive(false);
        menu17.SetActive(false);
        menu18.SetActive(false);
        menu19.SetActive(false);
        menu20.SetActive(false);
    }
}
