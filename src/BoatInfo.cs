/*
 * Every frame, shows the shipyard stage object that matches World's Buildings.Shipyard level and
 * deactivates the other four. It then switches all five sprite renderers by World's
 * HideImages.hide flag. Levels 1 to 4 each activate their own stage, any level from 5 up activates
 * Stage5, and 0 or a negative level leaves all five inactive.
 */
using UnityEngine;

public class BoatInfo : MonoBehaviour
{
    public GameObject World;
    public GameObject Stage1;
    public GameObject Stage2;
    public GameObject Stage3;
    public GameObject Stage4;
    public GameObject Stage5;
    public GameObject BoatMenu;

    void Update()
    {
        if (this.World.GetComponent<Buildings>().Shipyard == 1)
        {
            this.Stage1.SetActive(true);
        }
        else
        {
            this.Stage1.SetActive(false);
        }
        if (this.World.GetComponent<Buildings>().Shipyard == 2)
        {
            this.Stage2.SetActive(true);
        }
        else
        {
            this.Stage2.SetActive(false);
        }
        if (this.World.GetComponent<Buildings>().Shipyard == 3)
        {
            this.Stage3.SetActive(true);
        }
        else
        {
            this.Stage3.SetActive(false);
        }
        if (this.World.GetComponent<Buildings>().Shipyard == 4)
        {
            this.Stage4.SetActive(true);
        }
        else
        {
            this.Stage4.SetActive(false);
        }
        // Stage5 uses >= so a level past 5, such as 7, still shows the last stage.
        if (this.World.GetComponent<Buildings>().Shipyard >= 5)
        {
            this.Stage5.SetActive(true);
        }
        else
        {
            this.Stage5.SetActive(false);
        }
        // Renderers are toggled on all five objects, active or not, so a stage activated later
        // already has the current visibility.
        if (this.World.GetComponent<HideImages>().hide)
        {
            this.Stage1.GetComponent<SpriteRenderer>().enabled = false;
            this.Stage2.GetComponent<SpriteRenderer>().enabled = false;
            this.Stage3.GetComponent<SpriteRenderer>().enabled = false;
            this.Stage4.GetComponent<SpriteRenderer>().enabled = false;
            this.Stage5.GetComponent<SpriteRenderer>().enabled = false;
        }
        else
        {
            this.Stage1.GetComponent<SpriteRenderer>().enabled = true;
            this.Stage2.GetComponent<SpriteRenderer>().enabled = true;
            this.Stage3.GetComponent<SpriteRenderer>().enabled = true;
            this.Stage4.GetComponent<SpriteRenderer>().enabled = true;
            this.Stage5.GetComponent<SpriteRenderer>().enabled = true;
        }
    }
}
