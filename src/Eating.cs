/*
 * Lets the player eat one item from the inventory on click, with the type string choosing the
 * food. Each food has its own pair of checks. If its count is at least one, a helper removes one
 * unit and adds a fixed amount to the food stat in CalendarAndClock. Otherwise a "you have none"
 * message is shown. Every result goes through the Event popup in the language picked by the "lang"
 * preference, and the GoMenu submenu flag is cleared first, so the food menu closes whatever the
 * outcome.
 */
using UnityEngine;

public class Eating : MonoBehaviour
{
    public GameObject World;
    public GameObject NewEvent, GoMenu;
    /// <summary>
    /// Expected values are "good_meat", "bad_meat", "good_fish", "bad_fish", "strawberries",
    /// "blueberries", "roots" or "nuts". An unknown value still closes the submenu but shows no
    /// message.
    /// </summary>
    public string type;
    void OnMouseDown()
    {
        // Clearing GoSubmenu makes GoMenu.Update hide its collider, renderer and Menu on the next
        // frame.
        GoMenu.GetComponent<GoMenu>().GoSubmenu = false;

        // The blocks below are separate ifs rather than one chain. Because each tests a different
        // type value, at most one block acts per click.
        if (World.GetComponent<Inventory>().baked_meat >= 1 && type == "good_meat")
        {
            Good_meat();
        }
        else if (type == "good_meat")
        {
            if (PlayerPrefs.GetInt("lang") == 1)
                NewEvent.GetComponent<Event>().AddEvent("Nie masz pieczeni.");
            if (PlayerPrefs.GetInt("lang") == 2)
                NewEvent.GetComponent<Event>().AddEvent("You have not baked meat.");
        }

        // The raw foods follow the same pattern but give a third or less of the cooked value: raw
        // meat gives 10, baked meat gives 30.
        if (World.GetComponent<Inventory>().meat >= 1 && type == "bad_meat")
        {
            Bad_meat();
        }
        else if (type == "bad_meat")
        {
            if (PlayerPrefs.GetInt("lang") == 1)
                NewEvent.GetComponent<Event>().AddEvent("Nie masz surowego mięsa.");
            if (PlayerPrefs.GetInt("lang") == 2)
                NewEvent.GetComponent<Event>().AddEvent("You have not old meat.");
        }
        if (World.GetComponent<Inventory>().baked_fish_meat >= 1 && type == "good_fish")
        {
            Good_fish();
        }
        else if (type == "good_fish")
        {
            if (PlayerPrefs.GetInt("lang") == 1)
                NewEvent.GetComponent<Event>().AddEvent("Nie masz smażonej ryby.");
            if (PlayerPrefs.GetInt("lang") == 2)
                NewEvent.GetComponent<Event>().AddEvent("You have not baked fish.");
        }
        if (World.GetComponent<Inventory>().fish_meat >= 1 && type == "bad_fish")
        {
            Bad_fish();
        }
        else if (type == "bad_fish")
        {
            if (PlayerPrefs.GetInt("lang") == 1)
                NewEvent.GetComponent<Event>().AddEvent("Nie masz surowej ryby.");
            if (PlayerPrefs.GetInt("lang") == 2)
                NewEvent.GetComponent<Event>().AddEvent("You have not old fish.");
        }
        if (World.GetComponent<Inventory>().strawberries >= 1 && type == "strawberries")
        {
            Strawberries();
        }
        else if (type == "strawberries")
        {
            if (PlayerPrefs.GetInt("lang") == 1)
                NewEvent.GetComponent<Event>().AddEvent("Nie masz truskawek.");
            if (PlayerPrefs.GetInt("lang") == 2)
                NewEvent.GetComponent<Event>().AddEvent("You have not any strawberries.");
        }
        if (World.GetComponent<Inventory>().blueberries >= 1 && type == "blueberries")
        {
            Blueberries();
        }
        else if (type == "blueberries")
        {
            if (PlayerPrefs.GetInt("lang") == 1)
                NewEvent.GetComponent<Event>().AddEvent("Nie masz żadnych jagód.");
            if (PlayerPrefs.GetInt("lang") == 2)
                NewEvent.GetComponent<Event>().AddEvent("You have not any blueberries.");
        }
        if (World.GetComponent<Inventory>().roots >= 1 && type == "roots")
        {
            Roots();
        }
        else if (type == "roots")
        {
            if (PlayerPrefs.GetInt("lang") == 1)
                NewEvent.GetComponent<Event>().AddEvent("Nie masz nawet korzonków...");
            if (PlayerPrefs.GetInt("lang") == 2)
                NewEvent.GetComponent<Event>().AddEvent("You have not any roots...");
        }
        if (World.GetComponent<Inventory>().nuts >= 1 && type == "nuts")
        {
            Nuts();
        }
        else if (type == "nuts")
        {
            if (PlayerPrefs.GetInt("lang") == 1)
                NewEvent.GetComponent<Event>().AddEvent("Nie masz orzechów.");
            if (PlayerPrefs.GetInt("lang") == 2)
                NewEvent.GetComponent<Event>().AddEvent("You have not nuts.");
        }
    }

    /// <summary>
    /// Food value per item: baked meat 30, baked fish 20, nuts 17, blueberries 13, strawberries 11,
    /// raw meat and raw fish 10, roots 9. Each bite removes exactly one unit.
    /// </summary>
    void Good_meat()
    {
        if (PlayerPrefs.GetInt("lang") == 1)
            NewEvent.GetComponent<Event>().AddEvent("Pyszna pieczeń!");
        if (PlayerPrefs.GetInt("lang") == 2)
            NewEvent.GetComponent<Event>().AddEvent("Amazing meat!");

        World.GetComponent<Inventory>().baked_meat--;
        // The sum is not limited here, so eating two baked meats from food 50 gives 110.
        World.GetComponent<CalendarAndClock>().food += 30;
    }

    void Bad_meat()
    {
        if (PlayerPrefs.GetInt("lang") == 1)
            NewEvent.GetComponent<Event>().AddEvent("Ough... tfu! Surowe mięso...");
        if (PlayerPrefs.GetInt("lang") == 2)
            NewEvent.GetComponent<Event>().AddEvent("Ough... tfu! Old meat...");
        World.GetComponent<Inventory>().meat--;
        World.GetComponent<CalendarAndClock>().food += 10;
    }

    void Good_fish()
    {
        if (PlayerPrefs.GetInt("lang") == 1)
            NewEvent.GetComponent<Event>().AddEvent("Pyszna ryba!");
        if (PlayerPrefs.GetInt("lang") == 2)
            NewEvent.GetComponent<Event>().AddEvent("Great fish!");

        World.GetComponent<Inventory>().baked_fish_meat--;
        World.GetComponent<CalendarAndClock>().food += 20;
    }

    /// <summary>
    /// Raw fish draws on fish_meat, a count kept apart from baked_fish_meat.
    /// </summary>
    void Bad_fish()
    {
        if (PlayerPrefs.GetInt("lang") == 1)
            NewEvent.GetComponent<Event>().AddEvent("Ohyda...");
        if (PlayerPrefs.GetInt("lang") == 2)
            NewEvent.GetComponent<Event>().AddEvent("Tfu...");
        World.GetComponent<Inventory>().fish_meat--;
        World.GetComponent<CalendarAndClock>().food += 10;
    }

    /// <summary>
    /// The fruit, root and nut helpers keep the same order as the meats: message first, then one
    /// unit removed and the food stat raised.
    /// </summary>
    void Strawberries()
    {
        if (PlayerPrefs.GetInt("lang") == 1)
            NewEvent.GetComponent<Event>().AddEvent("Pyszne!");
        if (PlayerPrefs.GetInt("lang") == 2)
            NewEvent.GetComponent<Event>().AddEvent("Tasty!");
        World.GetComponent<Inventory>().strawberries--;
        World.GetComponent<CalendarAndClock>().food += 11;
    }

    void Blueberries()
    {
        if (PlayerPrefs.GetInt("lang") == 1)
            NewEvent.GetComponent<Event>().AddEvent("Mniam!");
        if (PlayerPrefs.GetInt("lang") == 2)
            NewEvent.GetComponent<Event>().AddEvent("Mmm!");
        World.GetComponent<Inventory>().blueberries--;
        World.GetComponent<CalendarAndClock>().food += 13;
    }

    void Roots()
    {
        if (PlayerPrefs.GetInt("lang") == 1)
            NewEvent.GetComponent<Event>().AddEvent("Dziwny smak...");
        if (PlayerPrefs.GetInt("lang") == 2)
            NewEvent.GetComponent<Event>().AddEvent("Weird...");
        World.GetComponent<Inventory>().roots--;
        World.GetComponent<CalendarAndClock>().food += 9;
    }

    void Nuts()
    {
        if (PlayerPrefs.GetInt("lang") == 1)
            NewEvent.GetComponent<Event>().AddEvent("Uwielbiam orzechy!");
        if (PlayerPrefs.GetInt("lang") == 2)
            NewEvent.GetComponent<Event>().AddEvent("I love nuts!");
        World.GetComponent<Inventory>().nuts--;
        World.GetComponent<CalendarAndClock>().food += 17;
    }
}
