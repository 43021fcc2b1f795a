/*
 * Drinks a bottle when the click is released; type picks clean ("good") or polluted ("bad") water
 * from World's Inventory. Clean water adds 35 to the water vital and polluted water adds 15. Each
 * returns an empty bottle and takes no time. If that water is missing, a message is posted
 * instead.
 */
using UnityEngine;

public class Drink : MonoBehaviour 
{
	public GameObject World;
	public GameObject NewEvent;
	public string type;

	public GameObject GoMenu;

	void OnMouseUp()
	{
		GoMenu.GetComponent<GoMenu>().GoSubmenu = false;
		// Any type other than good or bad does nothing except clearing GoSubmenu.
		if(World.GetComponent<Inventory>().good_water >= 1 && type == "good")
		{         
			
			Drink_GoodWater();
		}
		else if(type == "good")
		{
			if(PlayerPrefs.GetInt("lang") == 1)
			{
			NewEvent.GetComponent<Event>().AddEvent("Nie masz czystej wody.");
			}
			if(PlayerPrefs.GetInt("lang") == 2)
			{
				NewEvent.GetComponent<Event>().AddEvent("you have not fresh water.");
			}
		}

		if(World.GetComponent<Inventory>().bad_water >= 1 && type == "bad")
		{
			Drink_BadWater();
		}
		else if(type == "bad")
		{
			if(PlayerPrefs.GetInt("lang") == 1)
			{
			NewEvent.GetComponent<Event>().AddEvent("Nie masz zanieczyszczonej wody.");
			}
			if(PlayerPrefs.GetInt("lang") == 2)
			{
				NewEvent.GetComponent<Event>().AddEvent("You have not polluted water.");
			}
		}
	}

	void Drink_GoodWater()
	{
		if(PlayerPrefs.GetInt("lang") == 1)
		{
		NewEvent.GetComponent<Event>().AddEvent("Orzeźwiające!");
		}
		if(PlayerPrefs.GetInt("lang") == 2)
		{
			NewEvent.GetComponent<Event>().AddEvent("Mmm, fresh water!");
		}
		World.GetComponent<Inventory>().good_water --;
		World.GetComponent<Inventory>().bottle ++;
		// CalendarAndClock's Update caps water at 100, so drinking at 80 ends at 100.
		World.GetComponent<CalendarAndClock>().water += 35;
	}

	void Drink_BadWater()
	{
		if(PlayerPrefs.GetInt("lang") == 1)
		{
		NewEvent.GetComponent<Event>().AddEvent("Ta woda smakuje ohydnie...");
		}
		if(PlayerPrefs.GetInt("lang") == 2)
		{
			NewEvent.GetComponent<Event>().AddEvent("This water tastes like shit...");
		}
		World.GetComponent<Inventory>().bad_water --;
		World.GetComponent<Inventory>().bottle ++;
		World.GetComponent<CalendarAndClock>().water += 15;
	}
}
