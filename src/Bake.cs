/*
 * Clicking turns all raw meat and fish meat in World's Inventory into their baked counts, calls
 * AddTime(1, 0) on the clock and posts a message through NewEvent, in Polish for PlayerPrefs lang
 * 1 or English for 2. With no raw meat it only posts a notice.
 */
using UnityEngine;

public class Bake : MonoBehaviour
{
    public GameObject World;
    public GameObject NewEvent;

    void OnMouseDown()
    {
        if (this.World.GetComponent<Inventory>().meat >= 1 || this.World.GetComponent<Inventory>().fish_meat >= 1)
        {
            this.World.GetComponent<CalendarAndClock>().AddTime(1, 0);
            // Whole stacks move at once: meat 2 and fish_meat 3 add 2 and 3 to the baked counts,
            // and both are zeroed only after these additions.
            this.World.GetComponent<Inventory>().baked_meat += this.World.GetComponent<Inventory>().meat;
            this.World.GetComponent<Inventory>().baked_fish_meat += this.World.GetComponent<Inventory>().fish_meat;
            if (PlayerPrefs.GetInt("lang") == 1)
            {
                this.NewEvent.GetComponent<Event>().AddEvent("Usmażyłeś mięso!");
            }
            if (PlayerPrefs.GetInt("lang") == 2)
            {
                this.NewEvent.GetComponent<Event>().AddEvent("You baked a meat!");
            }
            this.World.GetComponent<Inventory>().meat = 0;
            this.World.GetComponent<Inventory>().fish_meat = 0;
        }
        else
        {
            if (PlayerPrefs.GetInt("lang") == 1)
            {
                this.NewEvent.GetComponent<Event>().AddEvent("Nie masz żadnego mięsa do smażenia.");
            }
            if (PlayerPrefs.GetInt("lang") == 2)
            {
                this.NewEvent.GetComponent<Event>().AddEvent("You have not any meat.");
            }
        }
    }
}
