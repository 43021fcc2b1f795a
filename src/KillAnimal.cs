/*
 * Butchers one stored animal when clicked. The type string names which Inventory counter to use.
 * If at least one is held, the clock advances, meat is added, the animal count drops by one and
 * Kitchen on World's Buildings is set to 2. A result or refusal message goes through the Event
 * component on NewEvent, in Polish or English.
 */
using UnityEngine;

public class KillAnimal : MonoBehaviour
  {

public GameObject World;
public GameObject NewEvent;
public GameObject GoMenu;

/// <summary>
/// Must match "deer", "rabbit", "bird", "wolf" or "snake" exactly; any other value only closes the
/// submenu.
/// </summary>
public string type;


void OnMouseDown ()
  {
// Runs first, so the submenu shuts on every click, with or without an animal.
GoMenu.GetComponent<GoMenu> ().GoSubmenu = false;
if (type == "deer") {
// Requires a count of at least 1, so a zero or negative counter gives only the refusal message and
// changes nothing.
if (World.GetComponent<Inventory> ().deer >= 1) {
// Deer costs AddTime(2, 0) and yields 3 meat. Rabbit, bird and snake cost AddTime(1, 0) for 1
// meat, and wolf costs AddTime(1, 0) for 2 meat.
World.GetComponent<CalendarAndClock> ().AddTime (2, 0);
World.GetComponent<Inventory> ().meat = World.GetComponent<Inventory> ().meat + 3;
// The language checks only pick the message. With a lang value other than 1 or 2, the time, meat,
// animal count and Kitchen still change, just without a message.
if(PlayerPrefs.GetInt("lang") == 1) {NewEvent.GetComponent<Event>().AddEvent ("Pozyskałeś 3 sztuki mięsa!");}
if(PlayerPrefs.GetInt("lang") == 2) {NewEvent.GetComponent<Event>().AddEvent ("You gain 3 pieces of meat!");}
World.GetComponent<Inventory> ().deer--;
// Writes 2 rather than incrementing, so repeated butchering keeps Kitchen at 2. That stays above
// 0, which Hunting requires, and nonzero, which keeps HideBuild's s5 hidden.
World.GetComponent<Buildings>().Kitchen = 2;
} else {
if(PlayerPrefs.GetInt("lang") == 1) {NewEvent.GetComponent<Event>().AddEvent ("Nie masz żadnych jeleni.");}
if(PlayerPrefs.GetInt("lang") == 2) {NewEvent.GetComponent<Event>().AddEvent ("You have not a deer.");}
}
}
if (type == "rabbit") {
if (World.GetComponent<Inventory> ().rabbit >= 1) {
World.GetComponent<CalendarAndClock> ().AddTime (1, 0);
World.GetComponent<Inventory> ().meat = World.GetComponent<Inventory> ().meat + 1;
if(PlayerPrefs.GetInt("lang") == 1) {NewEvent.GetComponent<Event>().AddEvent ("Pozyskałeś 1 sztukę mięsa!");}
if(PlayerPrefs.GetInt("lang") == 2) {NewEvent.GetComponent<Event>().AddEvent ("You gain 1 piece of meat!");}
World.GetComponent<Inventory> ().rabbit--;
World.GetComponent<Buildings>().Kitchen = 2;
} else {
if(PlayerPrefs.GetInt("lang") == 1) {NewEvent.GetComponent<Event>().AddEvent ("Nie masz żadnych królików.");}
if(PlayerPrefs.GetInt("lang") == 2) {NewEvent.GetComponent<Event>().AddEvent ("You have not a rabbit.");}
}
}
if (type == "bird") {
if (World.GetComponent<Inventory> ().bird >= 1) {
World.GetComponent<CalendarAndClock> ().AddTime (1, 0);
World.GetComponent<Inventory> ().meat = World.GetComponent<Inventory> ().meat + 1;
if(PlayerPrefs.GetInt("lang") == 1) {NewEvent.GetComponent<Event>().AddEvent ("Pozyskałeś 1 sztukę mięsa!");}
if(PlayerPrefs.GetInt("lang") == 2) {NewEvent.GetComponent<Event>().AddEvent ("You gain 1 piece of meat!");}
World.GetComponent<Inventory> ().bird--;
World.GetComponent<Buildings>().Kitchen = 2;
} else {
if(PlayerPrefs.GetInt("lang") == 1) {NewEvent.GetComponent<Event>().AddEvent ("Nie masz żadnych ptaków.");}
if(PlayerPrefs.GetInt("lang") == 2) {NewEvent.GetComponent<Event>().AddEvent ("You have not a bird.");}
}
}
if (type == "wolf") {
if (World.GetComponent<Inventory> ().wolf >= 1) {
World.GetComponent<CalendarAndClock> ().AddTime (1, 0);
World.GetComponent<Inventory> ().meat = World.GetComponent<Inventory> ().meat + 2;
if(PlayerPrefs.GetInt("lang") == 1) {NewEvent.GetComponent<Event>().AddEvent ("Pozyskałeś 2 sztuki mięsa!");}
if(PlayerPrefs.GetInt("lang") == 2) {NewEvent.GetComponent<Event>().AddEvent ("You gain 2 pieces of meat!");}
World.GetComponent<Inventory> ().wolf--;
World.GetComponent<Buildings>().Kitchen = 2;
} else {
if(PlayerPrefs.GetInt("lang") == 1) {NewEvent.GetComponent<Event>().AddEvent ("Nie masz żadnych wilków.");}
if(PlayerPrefs.GetInt("lang") == 2) {NewEvent.GetComponent<Event>().AddEvent ("You have not a wolf.");}
}
}
if (type == "snake") {
if (World.GetComponent<Inventory> ().snake >= 1) {
World.GetComponent<CalendarAndClock> ().AddTime (1, 0);
World.GetComponent<Inventory> ().meat = World.GetComponent<Inventory> ().meat + 1;
if(PlayerPrefs.GetInt("lang") == 1) {NewEvent.GetComponent<Event>().AddEvent ("Pozyskałeś 1 sztukę mięsa!");}
if(PlayerPrefs.GetInt("lang") == 2) {NewEvent.GetComponent<Event>().AddEvent ("You gain 1 piece of meat!");}
World.GetComponent<Inventory> ().snake--;
World.GetComponent<Buildings>().Kitchen = 2;
} else {
if(PlayerPrefs.GetInt("lang") == 1) {NewEvent.GetComponent<Event>().AddEvent ("Nie masz żadnych weży.");}
if(PlayerPrefs.GetInt("lang") == 2) {NewEvent.GetComponent<Event>().AddEvent ("You have not a snake.");}
}
}
}
}
