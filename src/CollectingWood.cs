/*
 * Gathers wood when clicked. It clears GoSubmenu and spends one hour through
 * CalendarAndClock.AddTime. Then it adds a random haul to World's Inventory and posts it as an
 * event in the language stored under the lang preference.
 */
using UnityEngine;

public class CollectingWood : MonoBehaviour
{
	public GameObject World;
	public GameObject NewEvent;
	public int chance;
	public int chance2;

	public GameObject GoMenu;

	void Start () 
	{
	
	}

	void Update () 
	{
	
	}

	void OnMouseDown()
	{
		GoMenu.GetComponent<GoMenu>().GoSubmenu = false;
		World.GetComponent<CalendarAndClock>().AddTime(1,0);
		CollectWood();
	}

	void CollectWood()
	{
		// Integer Random.Range excludes its upper bound, so wood is 1–4 and sticks 0–2, matching
		// the three message cases.
		chance = Random.Range(1, 5);
		chance2 = Random.Range(0, 3);

		World.GetComponent<Inventory>().wood += chance;
		World.GetComponent<Inventory>().stick += chance2;

		// lang 1 posts Polish text and lang 2 English. With any other value the items are still
		// added, with no message.
		if(PlayerPrefs.GetInt("lang") == 1)
		{
			if(chance2 == 0)
			{
				NewEvent.GetComponent<Event>().AddEvent("Znalazłeś " + chance + " kawałków drewna." );
			}
			else if(chance2 == 1)
			{
				NewEvent.GetComponent<Event>().AddEvent("Znalazłeś " + chance + " kawałków drewna i patyk." );
			}
			else if(chance2 == 2)
			{
				NewEvent.GetComponent<Event>().AddEvent("Znalazłeś " + chance + " kawałków drewna i 2 patyki." );
			}
		}
		if(PlayerPrefs.GetInt("lang") == 2)
		{
			if(chance2 == 0)
			{
				NewEvent.GetComponent<Event>().AddEvent("You found " + chance + " pieces of wood." );
			}
			else if(chance2 == 1)
			{
				NewEvent.GetComponent<Event>().AddEvent("You found  " + chance + " pieces of wood and 1 stick." );
			}
			else if(chance2 == 2)
			{
				NewEvent.GetComponent<Event>().AddEvent("You found  " + chance + " pieces of wood and 2 sticks." );
			}
		}
	}
}
