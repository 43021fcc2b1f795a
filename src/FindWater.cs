/*
 * Sends the player to look for water on click. With at least one empty bottle, it advances the
 * clock by one hour and fills a random number of bottles with bad water. The random amount is
 * capped by the bottles held, and the final count is reported through the Event popup.
 */
using UnityEngine;

public class FindWater : MonoBehaviour
{
    public GameObject World, NewEvent;
    public int chance;
    public GameObject GoMenu;

    void OnMouseDown()
    {
        GoMenu.GetComponent<GoMenu>().GoSubmenu = false;

        // Without a bottle no time passes and only a message is shown.
        if (World.GetComponent<Inventory>().bottle >= 1)
        {
            World.GetComponent<CalendarAndClock>().AddTime(1, 0);
            FindingWater();
        }
        else
        {
            if (PlayerPrefs.GetInt("lang") == 1)
                NewEvent.GetComponent<Event>().AddEvent("Nie masz pustych butelek.");
            if (PlayerPrefs.GetInt("lang") == 2)
                NewEvent.GetComponent<Event>().AddEvent("You have not any bottles.");
        }
    }
    void FindingWater()
    {
        // The int overload of Random.Range excludes its upper bound, so the roll is 0 to 3.
        chance = Random.Range(0, 4);
        if (World.GetComponent<Inventory>().bottle >= chance)
        {
            World.GetComponent<Inventory>().bad_water += chance;
            World.GetComponent<Inventory>().bottle -= chance;
        }
        else
        {
            // When fewer bottles are held than rolled, every bottle is used: a roll of 3 with 2
            // bottles gives 2 bad water and leaves 0 bottles.
            chance = World.GetComponent<Inventory>().bottle;
            World.GetComponent<Inventory>().bad_water += chance;
            World.GetComponent<Inventory>().bottle -= chance;
        }
        // A roll of 0 can happen even with bottles, so the player spends the hour and finds
        // nothing.
        if (chance > 0 && PlayerPrefs.GetInt("lang") == 1)
            NewEvent.GetComponent<Event>().AddEvent("Znalazłeś " + chance + " porcji wody.");
        if (chance == 0 && PlayerPrefs.GetInt("lang") == 1)
            NewEvent.GetComponent<Event>().AddEvent("Nie udało Ci się znaleźć wody.");
        if (chance > 0 && PlayerPrefs.GetInt("lang") == 2)
            NewEvent.GetComponent<Event>().AddEvent("You found " + chance + " portion of water.");
        if (chance == 0 && PlayerPrefs.GetInt("lang") == 2)
            NewEvent.GetComponent<Event>().AddEvent("You did not find any water.");
    }
}
