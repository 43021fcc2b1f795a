/*
 * A click only calls Premium on World's Adds component. The search itself runs through
 * BeforeSearching, which closes the submenu, advances the clock with AddTime(1, 0) and calls
 * Searching.
 */
using UnityEngine;

public class PremiumSearch : MonoBehaviour
{

public GameObject World;
public GameObject NewEvent;

public int chance;
public int chance2;
public GameObject GoMenu;

// Use this for initialization
void Start ()
{
}
	
// Update is called once per frame
void Update ()
{
}

void OnMouseDown ()
{
World.GetComponent<Adds>().Premium();

}


public void BeforeSearching()
  {
GoMenu.GetComponent<GoMenu>().GoSubmenu=false;
World.GetComponent<CalendarAndClock> ().AddTime (1, 0);

Searching();

}

public void Searching ()
  {


// Integer Random.Range excludes the maximum, so rope gains 5 to 9 and matches gain 2 to 3. One
// bottle and one bone are always added, and the inventory changes even when lang is neither 1 nor
// 2.
chance = Random.Range(5, 10);
chance2 = Random.Range(2, 4);
World.GetComponent<Inventory>().rope = World.GetComponent<Inventory>().rope + chance;
World.GetComponent<Inventory>().matches = World.GetComponent<Inventory>().matches + chance2;
World.GetComponent<Inventory>().bottle++;
World.GetComponent<Inventory>().bone++;

if(PlayerPrefs.GetInt("lang") == 1) {NewEvent.GetComponent<Event>().AddEvent ("Znalazłeś: " + "\n" + " - " + chance + "lin" + "\n" + " - " + chance2 + " zapałki" + "\n" + " - butelke" + "\n" + " - kość");}
if(PlayerPrefs.GetInt("lang") == 2) {NewEvent.GetComponent<Event>().AddEvent ("You found: " + "\n" + " - " + chance + "ropes" + "\n" + " - " + chance2 + " matches" + "\n" + " - bottle" + "\n" + " - bone");}
}
}
