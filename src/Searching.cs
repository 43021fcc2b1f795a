/*
 * Runs one random search when clicked. OnMouseDown closes the GoMenu submenu, advances the clock
 * and then calls Search. Search draws chance from a range that widens with
 * CalendarAndClock.StatsValue and maps it to one Inventory change: a countable item goes up by
 * one, or a tool flag is set true. A second pass over the same value posts the matching message
 * through the Event on NewEvent, or a nothing-found message when no slot matches.
 */
using UnityEngine;

public class Searching : MonoBehaviour {
		public GameObject World;
		public GameObject NewEvent;
	
		/// <summary>
		/// Holds the last value drawn by Search; because it is a field, it keeps the most recent
		/// roll between clicks.
		/// </summary>
		public int chance;

		public GameObject GoMenu;
	
		void Start ()
		{
		}
	
		void Update ()
		{
		}
	
		void OnMouseDown ()
		{		
				GoMenu.GetComponent<GoMenu> ().GoSubmenu = false;
				// Time is added before Search runs, so Search reads StatsValue after this AddTime
				// call.
				World.GetComponent<CalendarAndClock> ().AddTime (1, 0);
				Search ();
		}
	
		void Search ()
		{	
				// The range grows by one for every five StatsValue, with the quotient truncated to
				// int; for example, StatsValue 50 gives zakres 130.
				int zakres = 120 + (int)(World.GetComponent<CalendarAndClock> ().StatsValue / 5);
				// Random.Range with int bounds excludes the maximum, so chance falls in 0 to
				// zakres - 1; with zakres 130 that is 0 to 129.
				chance = Random.Range (0, zakres);
			
				// Only 70 values yield something: every value from 1 to 14, from 21 to 25 and from
				// 50 to 100. With zakres 120 that is 70 in 120; a larger StatsValue adds only
				// empty values, which lowers the odds.
				if (chance == 1) {
						World.GetComponent<Inventory> ().clothes++;
				} else if (chance == 2) {
						World.GetComponent<Inventory> ().rope++;
				} else if (chance == 3) {
						World.GetComponent<Inventory> ().stick++;
				} else if (chance == 4) {
						World.GetComponent<Inventory> ().rag++;
				} else if (chance == 5) {
						World.GetComponent<Inventory> ().hook++;
				} else if (chance == 6) {
						World.GetComponent<Inventory> ().plank++;
				} else if (chance == 8) {
						World.GetComponent<Inventory> ().bone++;
				} else if (chance == 9) {
						World.GetComponent<Inventory> ().bottle++;
				} else if (chance == 14) {
						World.GetComponent<Inventory> ().matches++;
				} else if (chance >= 53 && chance <= 69) {
						World.GetComponent<Inventory> ().blueberries++;
				} else if (chance >= 70 && chance <= 79) {
						World.GetComponent<Inventory> ().strawberries++;
				} else if (chance >= 80 && chance <= 89) {
						World.GetComponent<Inventory> ().nuts++;
				} else if (chance >= 90 && chance <= 100) {
						World.GetComponent<Inventory> ().roots++;
				} else if (chance == 21 || chance == 7 || chance == 10) {
						World.GetComponent<Inventory> ().axe = true;
				} else if (chance == 50 || chance == 51 || chance == 52) {
						World.GetComponent<Inventory> ().spear = true;
				} else if (chance == 22) {
						World.GetComponent<Inventory> ().knife = true;
				} else if (chance == 23) {
						World.GetComponent<Inventory> ().rod = true;
				} else if (chance == 24 || chance == 11 || chance == 12 || chance == 13) {
						World.GetComponent<Inventory> ().jug = true;
				} else if (chance == 25) {
						World.GetComponent<Inventory> ().flint = true;
				} else { 
						if (PlayerPrefs.GetInt ("lang") == 1) {
								NewEvent.GetComponent<Event> ().AddEvent ("Nic nie znalazłeś.");
						} else if (PlayerPrefs.GetInt ("lang") == 2) {
								NewEvent.GetComponent<Event> ().AddEvent ("You did not find anything.");
						}
				}
				// Messages are chosen from the same chance value in a separate chain whose order
				// differs from the inventory chain; since the matched values are the same and do
				// not overlap, the two always agree.
				if (PlayerPrefs.GetInt ("lang") == 1) {
						// chance 1 is tested in its own if before the chain starts, which works
						// because 1 matches nothing later in the chain.
						if (chance == 1) {
								NewEvent.GetComponent<Event> ().AddEvent ("Znalazłeś ubrania");
						}
						if (chance == 2) {
								NewEvent.GetComponent<Event> ().AddEvent ("Znalazłeś line ");
						} else if (chance == 3) {
								NewEvent.GetComponent<Event> ().AddEvent ("Znalazłeś patyk ");
						} else if (chance == 4) {
								NewEvent.GetComponent<Event> ().AddEvent ("Znalazłeś szmate ");
						} else if (chance == 5) {
								NewEvent.GetComponent<Event> ().AddEvent ("Znalazłeś haczyk ");
						} else if (chance == 6) {
								NewEvent.GetComponent<Event> ().AddEvent ("Znalazłeś deske ");
						} else if (chance == 8) {
								NewEvent.GetComponent<Event> ().AddEvent ("Znalazłeś kość ");
						} else if (chance == 9) {
								NewEvent.GetComponent<Event> ().AddEvent ("Znalazłeś butelke ");
						} else if (chance == 14) {
								NewEvent.GetComponent<Event> ().AddEvent ("Znalazłeś zapałki ");
						} else if (chance >= 53 && chance <= 69) {
								NewEvent.GetComponent<Event> ().AddEvent ("Znalazłeś jagody ");
						} else if (chance >= 70 && chance <= 79) {
								NewEvent.GetComponent<Event> ().AddEvent ("Znalazłeś truskawki ");
						} else if (chance >= 80 && chance <= 89) {
								NewEvent.GetComponent<Event> ().AddEvent ("Znalazłeś orzechy");
						} else if (chance >= 90 && chance <= 100) {
								NewEvent.GetComponent<Event> ().AddEvent ("Znalazłeś korzonki ");
						} else if (chance == 21 || chance == 7 || chance == 10) {
								NewEvent.GetComponent<Event> ().AddEvent ("Znalazłeś toporek ");
						} else if (chance == 22) {
								NewEvent.GetComponent<Event> ().AddEvent ("Znalazłeś nóż ");
						} else if (chance == 23) {
								NewEvent.GetComponent<Event> ().AddEvent ("Znalazłeś wędkę ");
						} else if (chance == 24 || chance == 11 || chance == 12 || chance == 13) {
								NewEvent.GetComponent<Event> ().AddEvent ("Znalazłeś garnek ");
						} else if (chance == 25) {
								NewEvent.GetComponent<Event> ().AddEvent ("Znalazłeś krzemień ");
						} else if (chance == 50 || chance == 51 || chance == 52) {
								NewEvent.GetComponent<Event> ().AddEvent ("Znalazłeś oszczep ");
						}
				} else if (PlayerPrefs.GetInt ("lang") == 2) {
						if (chance == 1) {
								NewEvent.GetComponent<Event> ().AddEvent ("You found a clothes");
						}
						if (chance == 2) {
								NewEvent.GetComponent<Event> ().AddEvent ("You found a rope ");
						} else if (chance == 3) {
								NewEvent.GetComponent<Event> ().AddEvent ("You found a stick ");
						} else if (chance == 4) {
								NewEvent.GetComponent<Event> ().AddEvent ("You found a rag ");
						} else if (chance == 5) {
								NewEvent.GetComponent<Event> ().AddEvent ("You found a hook ");
						} else if (chance == 6) {
								NewEvent.GetComponent<Event> ().AddEvent ("You found a plank ");
						} else if (chance == 8) {
								NewEvent.GetComponent<Event> ().AddEvent ("You found a bone ");
						} else if (chance == 9) {
								NewEvent.GetComponent<Event> ().AddEvent ("You found a bottle ");
						} else if (chance == 14) {
								NewEvent.GetComponent<Event> ().AddEvent ("You found a matches ");
						} else if (chance >= 53 && chance <= 69) {
								NewEvent.GetComponent<Event> ().AddEvent ("You found a blueberries ");
						} else if (chance >= 70 && chance <= 79) {
								NewEvent.GetComponent<Event> ().AddEvent ("You found a strawberries ");
						} else if (chance >= 80 && chance <= 89) {
								NewEvent.GetComponent<Event> ().AddEvent ("You found a nuts");
						} else if (chance >= 90 && chance <= 100) {
								NewEvent.GetComponent<Event> ().AddEvent ("You found a roots ");
						} else if (chance == 21 || chance == 7 || chance == 10) {
								NewEvent.GetComponent<Event> ().AddEvent ("You found an axe ");
						} else if (chance == 22) {
								NewEvent.GetComponent<Event> ().AddEvent ("You found a knife ");
						} else if (chance == 23) {
								NewEvent.GetComponent<Event> ().AddEvent ("You found a rod ");
						} else if (chance == 24 || chance == 11 || chance == 12 || chance == 13) {
								NewEvent.GetComponent<Event> ().AddEvent ("You found a jug ");
						} else if (chance == 25) {
								NewEvent.GetComponent<Event> ().AddEvent ("You found a flint ");
						} else if (chance == 50 || chance == 51 || chance == 52) {
								NewEvent.GetComponent<Event> ().AddEvent ("You found a spear ");
						}
				}
		}
}
