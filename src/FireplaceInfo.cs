/*
 * Shows the fireplace sprite that matches the building stage. Each frame, only the one of Stage1
 * to Stage6 whose number equals Buildings.FirePlace is active, and the rest are deactivated.
 * Separately, the HideImages flag turns the sprite renderers of all six stages off or on, so while
 * images are hidden the current stage stays active but invisible.
 */
using UnityEngine;

public class FireplaceInfo : MonoBehaviour
{
    public GameObject World, Stage1, Stage2, Stage3, Stage4, Stage5, Stage6, FireplaceMenu;
    // Update is called once per frame
    void Update()
    {
        // A FirePlace value outside 1 to 6, such as 0, leaves every stage inactive.
        if (World.GetComponent<Buildings>().FirePlace == 1)
            Stage1.SetActive(true);
        else
            Stage1.SetActive(false);
        if (World.GetComponent<Buildings>().FirePlace == 2)
            Stage2.SetActive(true);
        else
            Stage2.SetActive(false);
        if (World.GetComponent<Buildings>().FirePlace == 3)
            Stage3.SetActive(true);
        else
            Stage3.SetActive(false);
        if (World.GetComponent<Buildings>().FirePlace == 4)
            Stage4.SetActive(true);
        else
            Stage4.SetActive(false);
        if (World.GetComponent<Buildings>().FirePlace == 5)
            Stage5.SetActive(true);
        else
            Stage5.SetActive(false);
        if (World.GetComponent<Buildings>().FirePlace == 6)
            Stage6.SetActive(true);
        else
            Stage6.SetActive(false);
        // Renderers are set on inactive stages too, so the hide state is already in place when a
        // stage becomes active.
        if (World.GetComponent<HideImages>().hide == true)
        {
            Stage1.GetComponent<SpriteRenderer>().enabled = false;
            Stage2.GetComponent<SpriteRenderer>().enabled = false;
            Stage3.GetComponent<SpriteRenderer>().enabled = false;
            Stage4.GetComponent<SpriteRenderer>().enabled = false;
            Stage5.GetComponent<SpriteRenderer>().enabled = false;
            Stage6.GetComponent<SpriteRenderer>().enabled = false;
        }
        else
        {
            Stage1.GetComponent<SpriteRenderer>().enabled = true;
            Stage2.GetComponent<SpriteRenderer>().enabled = true;
            Stage3.GetComponent<SpriteRenderer>().enabled = true;
            Stage4.GetComponent<SpriteRenderer>().enabled = true;
            Stage5.GetComponent<SpriteRenderer>().enabled = true;
            Stage6.GetComponent<SpriteRenderer>().enabled = true;
        }
    }
}
