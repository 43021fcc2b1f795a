/*
 * Turns inventory materials into an item when clicked, with the recipe chosen by the type string.
 * A recipe with enough materials on World's Inventory advances time one hour, posts a message,
 * then adds the product and spends the materials. Without enough materials it only posts a notice,
 * and no time passes.
 */
using UnityEngine;

public class Crafting : MonoBehaviour 
{
	public GameObject World;
	public GameObject NewEvent;
	public string type;

	public GameObject GoMenu;

	/// <summary>
	/// Type holds a single string, so at most one recipe runs. An unknown type does nothing beyond
	/// clearing GoSubmenu.
	/// </summary>
	void OnMouseDown()
	{
		GoMenu.GetComponent<GoMenu>().GoSubmenu = false;
		// Jug costs 3 bottles. The jug is a flag, so it is set rather than counted.
		if(type == "jug")
		{
			if(World.GetComponent<Inventory>().bottle >= 3)
			{
				// AddTime runs before the inventory changes, so the temperature it rebuilds still
				// sees the materials held before crafting.
				World.GetComponent<CalendarAndClock>().AddTime(1,0);

				// Only lang 1 and 2 produce a message; any other value crafts silently.
				if(PlayerPrefs.GetInt("lang") == 1)
				{
					NewEvent.GetComponent<Event>().AddEvent("Stworzyłeś garnek!" );
				}
				if(PlayerPrefs.GetInt("lang") == 2)
				{
					NewEvent.GetComponent<Event>().AddEvent("You made an jug!" );
				}

				World.GetComponent<Inventory>().jug = true;
				World.GetComponent<Inventory>().bottle -= 3;
			}
			else
			{
				if(PlayerPrefs.GetInt("lang") == 1)
				{
					NewEvent.GetComponent<Event>().AddEvent("Nie masz składników.");
				}
				if(PlayerPrefs.GetInt("lang") == 2)
				{
					NewEvent.GetComponent<Event>().AddEvent("You have not enough materials.");
				}
			}
		}

		// Hook: 1 bone gives one counted hook, which the rod recipe later consumes.
		if(type == "hook")
		{
			if(World.GetComponent<Inventory>().bone >= 1)
			{
				World.GetComponent<CalendarAndClock>().AddTime(1,0);

				if(PlayerPrefs.GetInt("lang") == 1)
				{
					NewEvent.GetComponent<Event>().AddEvent("Stworzyłeś hak!" );
				}
				if(PlayerPrefs.GetInt("lang") == 2)
				{
					NewEvent.GetComponent<Event>().AddEvent("You made a hook!");
				}

				World.GetComponent<Inventory>().hook ++;
				World.GetComponent<Inventory>().bone -= 1;


			}
			else
			{
				if(PlayerPrefs.GetInt("lang") == 1)
				{
					NewEvent.GetComponent<Event>().AddEvent("Nie masz składników.");
				}
				if(PlayerPrefs.GetInt("lang") == 2)
				{
					NewEvent.GetComponent<Event>().AddEvent("You have not enough materials.");
				}
			}
		}

		// Rope: each rag yields 2 rope, so two rags give 4, enough for the bow's 3.
		if(type == "rope")
		{
			if(World.GetComponent<Inventory>().rag >= 1)
			{
				World.GetComponent<CalendarAndClock>().AddTime(1,0);

				if(PlayerPrefs.GetInt("lang") == 1)
				{
					NewEvent.GetComponent<Event>().AddEvent("Stworzyłeś line!" );
				}
				if(PlayerPrefs.GetInt("lang") == 2)
				{
					NewEvent.GetComponent<Event>().AddEvent("You made a rope!" );
				}
				
				World.GetComponent<Inventory>().rope += 2;
				World.GetComponent<Inventory>().rag --;
			}
			else
			{
				if(PlayerPrefs.GetInt("lang") == 1)
				{
					NewEvent.GetComponent<Event>().AddEvent("Nie masz składników.");
				}
				if(PlayerPrefs.GetInt("lang") == 2)
				{
					NewEvent.GetComponent<Event>().AddEvent("You have not enough materials.");
				}
			}
		}

		// Tears 1 clothes into 2 rags. TemperatureValue gives clothes +15 and a rag +5, so losing
		// the last clothes lowers warmth from the next time advance.
		if(type == "rag")
		{
			if(World.GetComponent<Inventory>().clothes >= 1)
			{
				World.GetComponent<CalendarAndClock>().AddTime(1,0);

				if(PlayerPrefs.GetInt("lang") == 1)
				{
					NewEvent.GetComponent<Event>().AddEvent("Podarłeś ubrania na kawałki materiału!" );
				}
				if(PlayerPrefs.GetInt("lang") == 2)
				{
					NewEvent.GetComponent<Event>().AddEvent("You made a rag!" );
				}
				
				World.GetComponent<Inventory>().rag += 2;
				World.GetComponent<Inventory>().clothes --;
			}
			else
			{
				if(PlayerPrefs.GetInt("lang") == 1)
				{
					NewEvent.GetComponent<Event>().AddEvent("Nie masz składników.");
				}
				if(PlayerPrefs.GetInt("lang") == 2)
				{
					NewEvent.GetComponent<Event>().AddEvent("You have not enough materials.");
				}
			}
		}

		// Axe needs 2 bones and 1 stick.
		if(type == "axe")
		{
			if(World.GetComponent<Inventory>().bone >= 2 && World.GetComponent<Inventory>().stick >= 1)
			{
				World.GetComponent<CalendarAndClock>().AddTime(1,0);

				if(PlayerPrefs.GetInt("lang") == 1)
				{
					NewEvent.GetComponent<Event>().AddEvent("Stworzyłeś toporek!" );
				}

				if(PlayerPrefs.GetInt("lang") == 2)
				{
					NewEvent.GetComponent<Event>().AddEvent("You made an axe!" );
				}

				World.GetComponent<Inventory>().axe = true;
				World.GetComponent<Inventory>().stick --;
				World.GetComponent<Inventory>().bone -= 2;
			}
			else
			{
				if(PlayerPrefs.GetInt("lang") == 1)
				{
					NewEvent.GetComponent<Event>().AddEvent("Nie masz składników.");
				}
				if(PlayerPrefs.GetInt("lang") == 2)
				{
					NewEvent.GetComponent<Event>().AddEvent("You have not enough materials.");
				}
			}
		}

		// Bow needs 3 rope and 4 sticks.
		if(type == "bow")
		{
			if(World.GetComponent<Inventory>().rope >= 3 && World.GetComponent<Inventory>().stick >= 4)
			{
				World.GetComponent<CalendarAndClock>().AddTime(1,0);

				if(PlayerPrefs.GetInt("lang") == 1)
				{
					NewEvent.GetComponent<Event>().AddEvent("Stworzyłeś łuk!");
				}
				if(PlayerPrefs.GetInt("lang") == 2)
				{
					NewEvent.GetComponent<Event>().AddEvent("You made a bow!");
				}

				World.GetComponent<Inventory>().bow = true;
				World.GetComponent<Inventory>().stick -= 4;
				World.GetComponent<Inventory>().rope -= 3;
			}
			else
			{
				if(PlayerPrefs.GetInt("lang") == 1)
				{
					NewEvent.GetComponent<Event>().AddEvent("Nie masz składników.");
				}
				if(PlayerPrefs.GetInt("lang") == 2)
				{
					NewEvent.GetComponent<Event>().AddEvent("You have not enough materials.");
				}
			}
		}

		// Spear needs 1 rope, 2 sticks and 1 bone. All three are checked together before any is
		// spent.
		if(type == "spear")
		{
			if(World.GetComponent<Inventory>().rope >= 1 && World.GetComponent<Inventory>().stick >= 2 && World.GetComponent<Inventory>().bone >= 1)
			{
				World.GetComponent<CalendarAndClock>().AddTime(1,0);

				if(PlayerPrefs.GetInt("lang") == 1)
				{
					NewEvent.GetComponent<Event>().AddEvent("Stworzyłeś oszczep!");
				}

				if(PlayerPrefs.GetInt("lang") == 2)
				{
					NewEvent.GetComponent<Event>().AddEvent("You made a spear!");
				}

				World.GetComponent<Inventory>().spear = true;
				World.GetComponent<Inventory>().stick -= 2;
				World.GetComponent<Inventory>().rope -= 1;
				World.GetComponent<Inventory>().bone -= 1;
			}
			else
			{
				if(PlayerPrefs.GetInt("lang") == 1)
				{
					NewEvent.GetComponent<Event>().AddEvent("Nie masz składników.");
				}
				if(PlayerPrefs.GetInt("lang") == 2)
				{
					NewEvent.GetComponent<Event>().AddEvent("You have not enough materials.");
				}
			}
		}

		// Rod needs 1 rope, 3 sticks and 1 hook, the hook coming from the hook recipe.
		if(type == "rod")
		{
			if(World.GetComponent<Inventory>().rope >= 1 && World.GetComponent<Inventory>().stick >= 3 && World.GetComponent<Inventory>().hook >= 1)
			{
				World.GetComponent<CalendarAndClock>().AddTime(1,0);

				if(PlayerPrefs.GetInt("lang") == 1)
				{
					NewEvent.GetComponent<Event>().AddEvent("Stworzyłeś wędkę!");
				}

				if(PlayerPrefs.GetInt("lang") == 2)
				{
					NewEvent.GetComponent<Event>().AddEvent("You made a rod!");
				}

				World.GetComponent<Inventory>().rod = true;
				World.GetComponent<Inventory>().stick -= 3;
				World.GetComponent<Inventory>().rope -= 1;
				World.GetComponent<Inventory>().hook -= 1;
			}
			else
			{
				if(PlayerPrefs.GetInt("lang") == 1)
				{
					NewEvent.GetComponent<Event>().AddEvent("Nie masz składników.");
				}
				if(PlayerPrefs.GetInt("lang") == 2)
				{
					NewEvent.GetComponent<Event>().AddEvent("You have not enough materials.");
				}
			}
		}
	}
}
