/*
 * Applies the effect of a chosen building quest once. While Quest is true, Update copies QuestID
 * from the Question on NewQuest into Name and compares it with fixed, case-sensitive strings. A
 * matching case advances the CalendarAndClock on World, takes materials from its Inventory, posts
 * a message through the Event on NewEvent and raises one Buildings counter. It then clears Quest,
 * so the work happens a single time. If Name matches no case, Quest stays true and the lookup
 * repeats every frame.
 */
using UnityEngine;

public class Quests : MonoBehaviour {

	//OTHER
	public string Name;
	public GameObject World;
	public GameObject NewEvent;
	/// <summary>
	/// This is the source of the quest key: the QuestID of its Question component is read every
	/// frame while Quest is set.
	/// </summary>
	public GameObject NewQuest;

	//SETTINGS
	public bool Quest;

	/// <summary>
	/// Only one case can match a given Name, so at most one block runs per frame even though they
	/// are separate ifs rather than else-ifs. Messages appear only for lang 1 (Polish) or lang 2
	/// (English); any other value still applies costs and building changes, but silently.
	/// </summary>
	void Update(){
		if(Quest){
			// Name is overwritten from QuestID every frame, so a key set after Quest was raised is
			// still picked up.
			Name = NewQuest.GetComponent<Question>().QuestID;

			// The 'None' key takes no materials or time and builds nothing; it only reports
			// missing materials and ends the quest.
			if(Name == "None"){
				if(PlayerPrefs.GetInt("lang") == 1){ NewEvent.GetComponent<Event>().AddEvent("Nie masz wystarczajaco materiałów lub narzędzi!"); }
				if(PlayerPrefs.GetInt("lang") == 2){ NewEvent.GetComponent<Event>().AddEvent("You have not enaught materials!"); }
				Quest = false;
			}

			// Campfire1 to Campfire3 each add one to FirePlace, so three campfire quests leave the
			// count at 3.
			if(Name == "Campfire1"){
				World.GetComponent<CalendarAndClock>().AddTime(1, 0);
				World.GetComponent<Inventory>().wood -= 5;
				World.GetComponent<Inventory>().stick -= 0;
				// A match is used up only when no flint is owned; with flint, this campfire takes
				// only wood.
				if(!World.GetComponent<Inventory>().flint){
					World.GetComponent<Inventory>().matches -= 1;
				}
				if(PlayerPrefs.GetInt("lang") == 1){ NewEvent.GetComponent<Event>().AddEvent("Zbudowałeś palenisko!"); }
				if(PlayerPrefs.GetInt("lang") == 2){ NewEvent.GetComponent<Event>().AddEvent("You build a firecamp!"); }
				World.GetComponent<Buildings>().FirePlace += 1;
				Quest = false;
			}

			if(Name == "Campfire2"){
				World.GetComponent<CalendarAndClock>().AddTime(2, 0);
				World.GetComponent<Inventory>().wood -= 6;
				World.GetComponent<Inventory>().stick -= 3;
				if(!World.GetComponent<Inventory>().flint){
					World.GetComponent<Inventory>().matches -= 1;
				}
				if(PlayerPrefs.GetInt("lang") == 1){ NewEvent.GetComponent<Event>().AddEvent("Rozbudowałeś palenisko!"); }
				if(PlayerPrefs.GetInt("lang") == 2){ NewEvent.GetComponent<Event>().AddEvent("You upgraded a firecamp!"); }
				World.GetComponent<Buildings>().FirePlace += 1;
				Quest = false;
			}

			// The largest campfire is the first campfire case that also consumes rope (2).
			if(Name == "Campfire3"){
				World.GetComponent<CalendarAndClock>().AddTime(3, 0);
				World.GetComponent<Inventory>().wood -= 10;
				World.GetComponent<Inventory>().stick -= 8;
				World.GetComponent<Inventory>().rope -= 2;
				if(!World.GetComponent<Inventory>().flint){
					World.GetComponent<Inventory>().matches -= 1;
				}
				if(PlayerPrefs.GetInt("lang") == 1){ NewEvent.GetComponent<Event>().AddEvent("Zbudowałeś wielkie palenisko!"); }
				if(PlayerPrefs.GetInt("lang") == 2){ NewEvent.GetComponent<Event>().AddEvent("You upgraded a firecamp!"); }
				World.GetComponent<Buildings>().FirePlace += 1;
				Quest = false;
			}

			// All five Ship cases raise the same Shipyard counter, so after Ship1 through Ship5
			// have run it stands at 5.
			if(Name == "Ship1"){
				World.GetComponent<CalendarAndClock>().AddTime(5, 0);
				World.GetComponent<Inventory>().plank -= 20;
				World.GetComponent<Inventory>().stick -= 10;
				World.GetComponent<Inventory>().rope -= 0;
				if(PlayerPrefs.GetInt("lang") == 1){ NewEvent.GetComponent<Event>().AddEvent("Zbudowałeś stocznie!"); }
				if(PlayerPrefs.GetInt("lang") == 2){ NewEvent.GetComponent<Event>().AddEvent("You build a shipyard!"); }
				World.GetComponent<Buildings>().Shipyard += 1;
				Quest = false;
			}

			if(Name == "Ship2"){
				World.GetComponent<CalendarAndClock>().AddTime(5, 0);
				World.GetComponent<Inventory>().plank -= 25;
				World.GetComponent<Inventory>().stick -= 10;
				World.GetComponent<Inventory>().rope -= 0;
				if(PlayerPrefs.GetInt("lang") == 1){ NewEvent.GetComponent<Event>().AddEvent("Zacząłeś budowę łodzi!"); }
				if(PlayerPrefs.GetInt("lang") == 2){ NewEvent.GetComponent<Event>().AddEvent("You build a ship!"); }
				World.GetComponent<Buildings>().Shipyard += 1;
				Quest = false;
			}

			if(Name == "Ship3"){
				World.GetComponent<CalendarAndClock>().AddTime(5, 0);
				World.GetComponent<Inventory>().plank -= 30;
				World.GetComponent<Inventory>().stick -= 15;
				World.GetComponent<Inventory>().rope -= 10;
				if(PlayerPrefs.GetInt("lang") == 1){ NewEvent.GetComponent<Event>().AddEvent("Rozbudowałeś łódź!"); }
				if(PlayerPrefs.GetInt("lang") == 2){ NewEvent.GetComponent<Event>().AddEvent("You upgraded a ship!"); }
				World.GetComponent<Buildings>().Shipyard += 1;
				Quest = false;
			}

			if(Name == "Ship4"){
				World.GetComponent<CalendarAndClock>().AddTime(5, 0);
				World.GetComponent<Inventory>().plank -= 50;
				World.GetComponent<Inventory>().stick -= 30;
				World.GetComponent<Inventory>().rope -= 15;
				if(PlayerPrefs.GetInt("lang") == 1){ NewEvent.GetComponent<Event>().AddEvent("Rozbudowałeś łódź!"); }
				if(PlayerPrefs.GetInt("lang") == 2){ NewEvent.GetComponent<Event>().AddEvent("You upgraded a ship!"); }
				World.GetComponent<Buildings>().Shipyard += 1;
				Quest = false;
			}

			// The final ship step passes 10 as the first AddTime argument, double that of the
			// earlier ship steps.
			if(Name == "Ship5"){
				World.GetComponent<CalendarAndClock>().AddTime(10, 0);
				World.GetComponent<Inventory>().plank -= 80;
				World.GetComponent<Inventory>().stick -= 50;
				World.GetComponent<Inventory>().rope -= 20;
				if(PlayerPrefs.GetInt("lang") == 1){ NewEvent.GetComponent<Event>().AddEvent("Twoja łódź jest gotowa do podrózy!"); }
				if(PlayerPrefs.GetInt("lang") == 2){ NewEvent.GetComponent<Event>().AddEvent("Your ship is ready to travel!"); }
				World.GetComponent<Buildings>().Shipyard += 1;
				Quest = false;
			}

			// Sawmill1 raises Buildings.Sawmill, which the sawmill display shows only while it
			// equals exactly 1.
			if(Name == "Sawmill1"){
				World.GetComponent<CalendarAndClock>().AddTime(2, 0);
				World.GetComponent<Inventory>().wood -= 10;
				World.GetComponent<Inventory>().stick -= 2;
				if(PlayerPrefs.GetInt("lang") == 1){ NewEvent.GetComponent<Event>().AddEvent("Zbudowałeś tartak!"); }
				if(PlayerPrefs.GetInt("lang") == 2){ NewEvent.GetComponent<Event>().AddEvent("You build a sawmill!"); }
				World.GetComponent<Buildings>().Sawmill += 1;
				Quest = false;
			}

			// Raincatcher1 uses rag, stick and rope and raises RainCatcher, the counter that the
			// raincatcher display shows at exactly 1.
			if(Name == "Raincatcher1"){
				World.GetComponent<CalendarAndClock>().AddTime(2, 0);
				World.GetComponent<Inventory>().rag -= 1;
				World.GetComponent<Inventory>().stick -= 8;
				World.GetComponent<Inventory>().rope -= 4;
				if(PlayerPrefs.GetInt("lang") == 1){ NewEvent.GetComponent<Event>().AddEvent("Teraz możesz zbierać deszczówkę!"); }
				if(PlayerPrefs.GetInt("lang") == 2){ NewEvent.GetComponent<Event>().AddEvent("You build a raincatcher!"); }
				World.GetComponent<Buildings>().RainCatcher += 1;
				Quest = false;
			}

			if(Name == "Craft1"){
				World.GetComponent<CalendarAndClock>().AddTime(4, 0);
				World.GetComponent<Inventory>().wood -= 19;
				World.GetComponent<Inventory>().stick -= 10;
				World.GetComponent<Inventory>().rope -= 2;
				if(PlayerPrefs.GetInt("lang") == 1){ NewEvent.GetComponent<Event>().AddEvent("Teraz możesz tworzyć przedmioty!"); }
				if(PlayerPrefs.GetInt("lang") == 2){ NewEvent.GetComponent<Event>().AddEvent("You build a crafting table!"); }
				World.GetComponent<Buildings>().CraftTable += 1;
				Quest = false;
			}
			// Slaught1 consumes hooks along with sticks and rope, and it raises the Kitchen
			// counter rather than a counter of its own name.
			if(Name == "Slaught1"){
				World.GetComponent<CalendarAndClock>().AddTime(4, 0);
				World.GetComponent<Inventory>().stick -= 20;
				World.GetComponent<Inventory>().rope -= 2;
				World.GetComponent<Inventory>().hook -= 2;
				if(PlayerPrefs.GetInt("lang") == 1){ NewEvent.GetComponent<Event>().AddEvent("Teraz możesz oprawiać zwierzęta!"); }
				if(PlayerPrefs.GetInt("lang") == 2){ NewEvent.GetComponent<Event>().AddEvent("You build a slaughterhouse!"); }
				World.GetComponent<Buildings>().Kitchen += 1;
				Quest = false;
			}
		}
	}
}
