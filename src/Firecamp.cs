/*
 * Handles the campfire buttons: "makefire" lights a fire when none is burning, and "add" feeds it.
 * Lighting costs one wood plus either the flint, which is kept, or one match; it advances the
 * clock by an hour and sets firetime to 1. Adding costs one wood and adds two hours.
 */
using UnityEngine;

public class Firecamp : MonoBehaviour
{
    public GameObject World, NewEvent, GoMenu;
    public string action_type;

    void Update()
    {
    }
    void OnMouseUp()
    {
        if (action_type == "makefire")
        {
            // Flint is tried first, so matches are spent only when there is no flint.
            if (World.GetComponent<CalendarAndClock>().firetime <= 0 && World.GetComponent<Inventory>().flint == true && World.GetComponent<Inventory>().wood >= 1)
            {
                if (PlayerPrefs.GetInt("lang") == 1)
                    NewEvent.GetComponent<Event>().AddEvent("Rozpaliłeś ognień!");
                if (PlayerPrefs.GetInt("lang") == 2)
                    NewEvent.GetComponent<Event>().AddEvent("You made a fire!");
                World.GetComponent<Inventory>().wood--;
                World.GetComponent<CalendarAndClock>().AddTime(1, 0);
                // A new fire starts with one hour of burn time, whichever lighter was used.
                World.GetComponent<CalendarAndClock>().firetime = 1;
            }
            else if (World.GetComponent<CalendarAndClock>().firetime <= 0 && World.GetComponent<Inventory>().matches >= 1 && World.GetComponent<Inventory>().wood >= 1)
            {
                if (PlayerPrefs.GetInt("lang") == 1)
                    NewEvent.GetComponent<Event>().AddEvent("Rozpaliłeś ognień!");
                if (PlayerPrefs.GetInt("lang") == 2)
                    NewEvent.GetComponent<Event>().AddEvent("You made a fire!");
                World.GetComponent<Inventory>().wood--;
                World.GetComponent<Inventory>().matches--;
                World.GetComponent<CalendarAndClock>().AddTime(1, 0);
                World.GetComponent<CalendarAndClock>().firetime = 1;
            }
            else if (PlayerPrefs.GetInt("lang") == 1)
                NewEvent.GetComponent<Event>().AddEvent("Nie masz czym rozpalić ognia.");
            else if (PlayerPrefs.GetInt("lang") == 2)
                NewEvent.GetComponent<Event>().AddEvent("You have not materials.");
        }
        // Adding has no firetime check and shows no message. For example, firetime 0 with 3 wood
        // becomes firetime 2 with 2 wood.
        if (action_type == "add" && World.GetComponent<Inventory>().wood >= 1)
        {
            World.GetComponent<CalendarAndClock>().firetime += 2;
            World.GetComponent<Inventory>().wood--;
        }
    }
}
