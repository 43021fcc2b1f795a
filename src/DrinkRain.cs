/*
 * Handles clicks on a rainwater spot. Depending on type, it either drinks one portion, which
 * raises the water stat in CalendarAndClock, or pours one portion into an empty bottle, which
 * turns it into good water in Inventory. Both paths read and change the Inventory on World. Both
 * report the result through the Event popup on NewEvent, in Polish when the "lang" preference is 1
 * and in English when it is 2.
 */
using UnityEngine;

public class DrinkRain : MonoBehaviour
{
    public GameObject World;
    public GameObject NewEvent;
    /// <summary>
    /// Chooses what a click does: "drink" or "get". Any other value makes a click do nothing.
    /// </summary>
    public string type;
    void Update()
    {
    }

    void OnMouseDown()
    {
        if (type == "drink")
        {
            if (World.GetComponent<Inventory>().portions >= 1) { Drink_GoodWater(); }


            else
            {
                if (PlayerPrefs.GetInt("lang") == 1)
                    NewEvent.GetComponent<Event>().AddEvent("Tu już nie ma żadnej wody.");
                if (PlayerPrefs.GetInt("lang") == 2)
                    NewEvent.GetComponent<Event>().AddEvent("There is no water here.");
            }
        }
        if (type == "get")
        {
            // Filling needs both a remaining portion and an empty bottle. The portion check comes
            // first, so when no water is left the bottle message never appears.
            if (World.GetComponent<Inventory>().portions >= 1)
            {
                if (World.GetComponent<Inventory>().bottle >= 1) { Get_GoodWater(); }


                else
                    {
                    if (PlayerPrefs.GetInt("lang") == 1)
                        NewEvent.GetComponent<Event>().AddEvent("Nie masz butelki.");
                    if (PlayerPrefs.GetInt("lang") == 2)
                        NewEvent.GetComponent<Event>().AddEvent("You have not any bottles.");
                }
            }
            else
            {
                if (PlayerPrefs.GetInt("lang") == 1)
                    NewEvent.GetComponent<Event>().AddEvent("Tu już nie ma żadnej wody.");
                if (PlayerPrefs.GetInt("lang") == 2)
                    NewEvent.GetComponent<Event>().AddEvent("There is no water here.");
            }
        }
    }

    void Drink_GoodWater()
    {
        if (PlayerPrefs.GetInt("lang") == 1)
            NewEvent.GetComponent<Event>().AddEvent("Czysta deszczówka!");
        if (PlayerPrefs.GetInt("lang") == 2)
            NewEvent.GetComponent<Event>().AddEvent("Fresh rainwater!");
        // One portion adds 35 water, and no limit is applied here: drinking two portions at water
        // 40 ends at 110.
        World.GetComponent<Inventory>().portions--;
        World.GetComponent<CalendarAndClock>().water += 35;
    }

    void Get_GoodWater()
    {
        if (PlayerPrefs.GetInt("lang") == 1)
            NewEvent.GetComponent<Event>().AddEvent("Butelka gotowa!");
        if (PlayerPrefs.GetInt("lang") == 2)
            NewEvent.GetComponent<Event>().AddEvent("The bottle is ready!");
        // One portion and one empty bottle become one good_water bottle, so these three counts
        // always change together.
        World.GetComponent<Inventory>().portions--;
        World.GetComponent<Inventory>().good_water++;
        World.GetComponent<Inventory>().bottle--;
    }
}
