/*
 * Click handler that cooks all raw meat and fish at once, advancing the World clock by AddTime(1,
 * 0) and posting a localized message through the Event component on NewEvent.
 */
using UnityEngine;

public class Slaughter : MonoBehaviour
{
    public GameObject World;
    public GameObject NewEvent;

	void OnMouseDown ()
    {
        // Either kind is enough: meat 0 and fish_meat 2 still cooks, adding 0 to baked_meat and 2
        // to baked_fish_meat.
        if (World.GetComponent<Inventory>().meat >= 1 || World.GetComponent<Inventory>().fish_meat >= 1)
        {
            World.GetComponent<CalendarAndClock>().AddTime(1, 0);
            World.GetComponent<Inventory>().baked_meat += World.GetComponent<Inventory>().meat;
            World.GetComponent<Inventory>().baked_fish_meat += World.GetComponent<Inventory>().fish_meat;
            if (PlayerPrefs.GetInt("lang") == 1)
            {
                NewEvent.GetComponent<Event>().AddEvent("Usmażyłeś mięso!");
            }
            if (PlayerPrefs.GetInt("lang") == 2)
            {
                NewEvent.GetComponent<Event>().AddEvent("You baked a meat!");
            }
            // The raw stocks are cleared only after being added to the baked totals; the reverse
            // order would add zero.
            World.GetComponent<Inventory>().meat = 0;
            World.GetComponent<Inventory>().fish_meat = 0;
        }
        else
        {
            // With no raw meat, no time passes and only a message is posted.
            if (PlayerPrefs.GetInt("lang") == 1)
            {
                NewEvent.GetComponent<Event>().AddEvent("Nie masz żadnego surowego mięsa.");
            }
            if (PlayerPrefs.GetInt("lang") == 2)
            {
                NewEvent.GetComponent<Event>().AddEvent("You have not any raw meat.");
            }
        }
	}
}
