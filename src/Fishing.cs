/*
 * Runs a fishing trip on click. With a rod or a bow the clock advances two hours, and a random
 * roll decides between a small, medium or big fish or nothing. Any catch is added to Inventory and
 * announced through the Event popup. Without either tool no time passes and only a message is
 * shown.
 */
using UnityEngine;

public class Fishing : MonoBehaviour
{
    public GameObject World, NewEvent;
    public GameObject GoMenu;
    public int chance;
    // Use this for initialization
    void Start()
    {
    }
    // Update is called once per frame
    void Update()
    {
    }

    void OnMouseDown()
    {
        // The submenu is closed through GoMenu even when the player has no tool.
        GoMenu.GetComponent<GoMenu>().GoSubmenu = false;

        if (World.GetComponent<Inventory>().rod == true || World.GetComponent<Inventory>().bow == true)
        {
            World.GetComponent<CalendarAndClock>().AddTime(2, 0);
            GoFishing();
        }
        else
        {
            if (PlayerPrefs.GetInt("lang") == 1)
                NewEvent.GetComponent<Event>().AddEvent("Nie masz wędki ani łuku!");
            if (PlayerPrefs.GetInt("lang") == 2)
                NewEvent.GetComponent<Event>().AddEvent("You have not rod or bow!");
        }
    }
    void GoFishing()
    {
        // The int overload of Random.Range excludes its upper bound. With medicine 2 the roll is 1
        // to 4, so a fish is always caught; otherwise the roll is 0 to 5.
        if (World.GetComponent<Inventory>().medicine == 2)
            chance = Random.Range(1, 5);
        else
            chance = Random.Range(0, 6);

        // With a 0 to 5 roll: 1 or 2 gives a small fish (2 in 6), 3 a medium and 4 a big one (1 in
        // 6 each), and 0 or 5 gives nothing (2 in 6). With a 1 to 4 roll: a small fish is 2 in 4,
        // a medium or big one 1 in 4 each.
        if (chance == 1 || chance == 2)
        {
            World.GetComponent<Inventory>().small_fish++;
            if (PlayerPrefs.GetInt("lang") == 1)
                NewEvent.GetComponent<Event>().AddEvent("Złapałeś ukleję!");
            if (PlayerPrefs.GetInt("lang") == 2)
                NewEvent.GetComponent<Event>().AddEvent("You caught a little fish!");
        }
        else if (chance == 3)
        {
            World.GetComponent<Inventory>().medium_fish++;
            if (PlayerPrefs.GetInt("lang") == 1)
                NewEvent.GetComponent<Event>().AddEvent("Złowiłes płoć!");
            if (PlayerPrefs.GetInt("lang") == 2)
                NewEvent.GetComponent<Event>().AddEvent("You caught a medium fish!");
        }
        else if (chance == 4)
        {
            World.GetComponent<Inventory>().big_fish++;
            if (PlayerPrefs.GetInt("lang") == 1)
                NewEvent.GetComponent<Event>().AddEvent("Złapałeś wielkiego karpia!");
            if (PlayerPrefs.GetInt("lang") == 2)
                NewEvent.GetComponent<Event>().AddEvent("You caught a huge fish!");
        }
        else
        {
            if (PlayerPrefs.GetInt("lang") == 1)
                NewEvent.GetComponent<Event>().AddEvent("Nic nie złowiłeś..");
            if (PlayerPrefs.GetInt("lang") == 2)
                NewEvent.GetComponent<Event>().AddEvent("You caught nothing..");
        }
    }
}
