/*
 * Escape opens the menu view, and each frame swaps Game1 and Game2 with Menu1 and Menu2 according
 * to MenuOpen; closing happens elsewhere, for example NewGame sets MenuOpen false.
 */
using UnityEngine;

public class OpenMenu : MonoBehaviour
{
    public GameObject Game1;
    public GameObject Menu1;
    public GameObject Game2;
    public GameObject Menu2;
    public bool MenuOpen;
    public float timer;

    void Update()
    {
        if (this.timer < 2f)
        {
            this.timer += 1f * Time.deltaTime;
        }
        // timer climbs to a 2 s cap and resets on opening, so Escape works only once 1 s has
        // passed since scene start or the last opening.
        if (Input.GetKeyDown(KeyCode.Escape) && !this.MenuOpen && this.timer >= 1f)
        {
            this.MenuOpen = true;
            this.timer = 0f;
        }
        if (this.MenuOpen)
        {
            this.Game1.SetActive(false);
            this.Menu1.SetActive(true);
            this.Game2.SetActive(false);
            this.Menu2.SetActive(true);
        }
        if (!this.MenuOpen)
        {
            this.Game1.SetActive(true);
            this.Menu1.SetActive(false);
            this.Game2.SetActive(true);
            this.Menu2.SetActive(false);
        }
    }
}
