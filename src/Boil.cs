/*
 * Clicking boils all bad_water in World's Inventory into good_water, but only when the jug flag is
 * true, and calls AddTime(0, 30) on the clock. Each outcome (success, no jug or no water) posts
 * its own message through NewEvent, in Polish for lang 1 or English for lang 2. Other lang values
 * post nothing.
 */
using UnityEngine;

public class Boil : MonoBehaviour
{
    public GameObject World;
    public GameObject NewEvent;

    void OnMouseDown()
    {
        if (this.World.GetComponent<Inventory>().bad_water >= 1)
        {
            if (this.World.GetComponent<Inventory>().jug)
            {
                this.World.GetComponent<CalendarAndClock>().AddTime(0, 30);
                // All the water converts together: bad_water 3 and good_water 1 become 0 and 4,
                // which needs this addition before the zeroing below.
                this.World.GetComponent<Inventory>().good_water += this.World.GetComponent<Inventory>().bad_water;
                if (PlayerPrefs.GetInt("lang") == 1)
                {
                    this.NewEvent.GetComponent<Event>().AddEvent("Ugotowałeś całą wodę!");
                }
                if (PlayerPrefs.GetInt("lang") == 2)
                {
                    this.NewEvent.GetComponent<Event>().AddEvent("You boiled whole water!");
                }
                this.World.GetComponent<Inventory>().bad_water = 0;
            }
            else
            {
                if (PlayerPrefs.GetInt("lang") == 1)
                {
                    this.NewEvent.GetComponent<Event>().AddEvent("Nie masz garnka.");
                }
                if (PlayerPrefs.GetInt("lang") == 2)
                {
                    this.NewEvent.GetComponent<Event>().AddEvent("You have not a jug.");
                }
            }
        }
        else
        {
            if (PlayerPrefs.GetInt("lang") == 1)
            {
                this.NewEvent.GetComponent<Event>().AddEvent("Nie masz żadnej wody do ugotowania.");
            }
            if (PlayerPrefs.GetInt("lang") == 2)
            {
                this.NewEvent.GetComponent<Event>().AddEvent("You have not any water to boil.");
            }
        }
    }
}
