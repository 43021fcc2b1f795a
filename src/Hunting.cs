/*
 * Handles a click that starts a hunt. OnMouseDown checks the language setting, closes the submenu,
 * and requires a positive Kitchen counter on World plus at least one of bow, gun or spear; it then
 * advances the clock and calls Hunt. Hunt draws a random number that decides whether a deer,
 * rabbit, wolf, bird or snake is added to Inventory, or nothing. It then posts one of five
 * randomly chosen messages through the Event component on NewEvent. Polish and English texts live
 * in parallel blocks, selected by the PlayerPrefs key lang being 1 or 2.
 */
using UnityEngine;

public class Hunting : MonoBehaviour
{

public GameObject World;
public GameObject NewEvent;
/// <summary>
/// Roll for the hunt outcome, kept on the component and overwritten on each Hunt call.
/// </summary>
public int chance;
/// <summary>
/// Roll used only to pick one of five message texts, overwritten on each click and again in Hunt.
/// </summary>
public int chance2;
public GameObject GoMenu;

// Use this for initialization
void Start()
{
}
	
// Update is called once per frame
void Update()
{
}

void OnMouseDown ()
{
// Only lang values 1 and 2 have a block. With any other value, including the default 0 when the
// key was never set, a click does nothing at all, not even closing the submenu.
if(PlayerPrefs.GetInt("lang") == 1)
{
// The submenu is closed before any check, so it closes whether the hunt goes ahead, lacks a weapon
// or lacks the building.
GoMenu.GetComponent<GoMenu>().GoSubmenu=false;
// Kitchen must be above 0. The message calls this place a slaughterhouse, and KillAnimal sets
// Kitchen to 2 after butchering.
if (World.GetComponent<Buildings> ().Kitchen > 0) {
// Random.Range with int arguments excludes the upper bound, so chance2 is 0 to 4. The value 0
// falls through to the last message, so each of the five texts has a one in five chance.
chance2 = Random.Range(0, 5);
if (World.GetComponent<Inventory>().bow == true || World.GetComponent<Inventory>().gun == true || World.GetComponent<Inventory>().spear == true) {
// Time is added only when a weapon is present. A failed weapon check costs no time and skips Hunt.
World.GetComponent<CalendarAndClock> ().AddTime (2, 0);
Hunt ();
}
else {
if (chance2 == 1) {NewEvent.GetComponent<Event>().AddEvent ("Nie masz żadnej broni.");}
if (chance2 == 2) {NewEvent.GetComponent<Event>().AddEvent ("Najpierw powinieneś wyposażyć się w broń.");}
if (chance2 == 3) {NewEvent.GetComponent<Event>().AddEvent ("Z niczym?");}
if (chance2 == 4) {NewEvent.GetComponent<Event>().AddEvent ("Pierwsze znajdź jakąś broń!");}
if (chance2 != 1 && chance2 != 2 && chance2 != 3 && chance2 != 4) {NewEvent.GetComponent<Event>().AddEvent ("Gołymi rękami możesz co najwyżej upolować pluszaka.");}
}
}
else
{
// A missing building adds no time and draws no roll.
NewEvent.GetComponent<Event>().AddEvent ("Potrzebujesz miejsca do oprawiania zwierząt. (Zbuduj rzeźnie)");
}
}
if(PlayerPrefs.GetInt("lang") == 2)
{
GoMenu.GetComponent<GoMenu>().GoSubmenu=false;
if (World.GetComponent<Buildings> ().Kitchen > 0) {
chance2 = Random.Range(0, 5);
if (World.GetComponent<Inventory>().bow == true || World.GetComponent<Inventory>().gun == true || World.GetComponent<Inventory>().spear == true) {
World.GetComponent<CalendarAndClock> ().AddTime (2, 0);
Hunt ();
}
else {
if (chance2 == 1) {NewEvent.GetComponent<Event>().AddEvent ("You have not any weapon.");}
if (chance2 == 2) {NewEvent.GetComponent<Event>().AddEvent ("You should get some weapon.");}
if (chance2 == 3) {NewEvent.GetComponent<Event>().AddEvent ("With nothing?");}
if (chance2 == 4) {NewEvent.GetComponent<Event>().AddEvent ("Firstly find some weapon!");}
if (chance2 != 1 && chance2 != 2 && chance2 != 3 && chance2 != 4) {NewEvent.GetComponent<Event>().AddEvent ("You want to go hunting without weapon!?");}
}
}
else
{
NewEvent.GetComponent<Event>().AddEvent ("You need a slaughterhouse!");
}
}
}

/// <summary>
/// Assumes the caller has already checked Kitchen and weapons. It checks lang again, and since
/// OnMouseDown calls it from inside the matching lang block, the same language branch runs.
/// </summary>
void Hunt() {
if(PlayerPrefs.GetInt("lang") == 1)
{
// With a bow or gun, chance is drawn from 0 to 9; with a spear alone, from 0 to 11. Only 1, 3, 5,
// 7 and 8 give an animal. So with a bow or gun each animal is 1 in 10 and nothing is 5 in 10,
// while with only a spear each animal is 1 in 12 and nothing is 7 in 12.
if (World.GetComponent<Inventory> ().bow == true || World.GetComponent<Inventory> ().gun == true) {chance = Random.Range (0, 10);}
else {chance = Random.Range (0, 12);}
chance2 = Random.Range(0, 5);
// Each hit adds exactly one animal to its Inventory counter; KillAnimal is what turns it into
// meat.
if (chance == 1) {
World.GetComponent<Inventory>().deer ++;
if (chance2 == 1) {NewEvent.GetComponent<Event>().AddEvent ("Złapałeś jelenia!");}
if (chance2 == 2) {NewEvent.GetComponent<Event>().AddEvent ("Zabiłeś jelenia!");}
if (chance2 == 3) {NewEvent.GetComponent<Event>().AddEvent ("To jeleń!");}
if (chance2 == 4) {NewEvent.GetComponent<Event>().AddEvent ("Wygrałeś wyścig z jeleniem!");}
if (chance2 != 1 && chance2 != 2 && chance2 != 3 && chance2 != 4) {NewEvent.GetComponent<Event>().AddEvent ("Dziś zjesz świeżego jelenia.");}
}
else{
if (chance == 3) {
World.GetComponent<Inventory>().rabbit ++;
if (chance2 == 1) {NewEvent.GetComponent<Event>().AddEvent ("Złapałeś królika!");}
if (chance2 == 2) {NewEvent.GetComponent<Event>().AddEvent ("Zabiłeś królika!");}
if (chance2 == 3) {NewEvent.GetComponent<Event>().AddEvent ("To królik!");}
if (chance2 == 4) {NewEvent.GetComponent<Event>().AddEvent ("Prawie Ci uciekł.. ale udało Ci się go złapać.\nTo królik!");}
if (chance2 != 1 && chance2 != 2 && chance2 != 3 && chance2 != 4) {NewEvent.GetComponent<Event>().AddEvent ("To będzie smaczny królik.");}
}
else {
if (chance == 5) {
World.GetComponent<Inventory>().wolf ++;
if (chance2 == 1) {NewEvent.GetComponent<Event>().AddEvent ("Zaatakował Cię wilk! \n Ale szczęśliwie wygrałeś tą walke!");}
if (chance2 == 2) {NewEvent.GetComponent<Event>().AddEvent ("WOW! Właśnie zabiłeś wilka!");}
if (chance2 == 3) {NewEvent.GetComponent<Event>().AddEvent ("To był samotny wilk... na szczęście...");}
if (chance2 == 4) {NewEvent.GetComponent<Event>().AddEvent ("O w mordę! To był wilk! Ale okazaleś się silniejszy!");}
if (chance2 != 1 && chance2 != 2 && chance2 != 3 && chance2 != 4) {NewEvent.GetComponent<Event>().AddEvent ("Zjesz dziś wilka.");}
}
else {
if (chance == 7) {
World.GetComponent<Inventory>().bird ++;
if (chance2 == 1) {NewEvent.GetComponent<Event>().AddEvent ("Ten ptak nie potrafił latać..");}
if (chance2 == 2) {NewEvent.GetComponent<Event>().AddEvent ("Zabiłes ptaka!");}
if (chance2 == 3) {NewEvent.GetComponent<Event>().AddEvent ("Dziś zjesz ptaka.");}
if (chance2 == 4) {NewEvent.GetComponent<Event>().AddEvent ("Trafiłeś w ptaka!");}
if (chance2 != 1 && chance2 != 2 && chance2 != 3 && chance2 != 4) {NewEvent.GetComponent<Event>().AddEvent ("Ptak.. lepsze to niz nic.");}
}
else {
if (chance == 8) {
World.GetComponent<Inventory>().snake ++;
if (chance2 == 1) {NewEvent.GetComponent<Event>().AddEvent ("Wygrałeś walkę z wężem.");}
if (chance2 == 2) {NewEvent.GetComponent<Event>().AddEvent ("Zabiłeś węża!");}
if (chance2 == 3) {NewEvent.GetComponent<Event>().AddEvent ("Dziś zjesz węża.\nPodobno smakuje jak kurczak.");}
if (chance2 == 4) {NewEvent.GetComponent<Event>().AddEvent ("Złapałeś węża!");}
if (chance2 != 1 && chance2 != 2 && chance2 != 3 && chance2 != 4) {NewEvent.GetComponent<Event>().AddEvent ("Wąż, to będzie ciekawy posiłek.");}
}
else {
// Reached for every roll other than 1, 3, 5, 7 and 8: 0, the even values, and 9 to 11 with only a
// spear. The inventory is left unchanged.
if (chance2 == 1) {NewEvent.GetComponent<Event>().AddEvent ("Nic, strata czasu.");}
if (chance2 == 2) {NewEvent.GetComponent<Event>().AddEvent ("Złapałeś... powietrze!");}
if (chance2 == 3) {NewEvent.GetComponent<Event>().AddEvent ("Nudno i nieefektywnie.");}
if (chance2 == 4) {NewEvent.GetComponent<Event>().AddEvent ("Eh.. nic.");}
if (chance2 != 1 && chance2 != 2 && chance2 != 3 && chance2 != 4) {NewEvent.GetComponent<Event>().AddEvent ("Pusto.");}
}
}
}
}
}
}
if(PlayerPrefs.GetInt("lang") == 2)
{
// Same odds as the Polish block: 0 to 9 with a bow or gun, 0 to 11 with a spear alone.
if (World.GetComponent<Inventory> ().bow == true || World.GetComponent<Inventory> ().gun == true) {chance = Random.Range (0, 10);}
else {chance = Random.Range (0, 12);}
chance2 = Random.Range(0, 5);
if (chance == 1) {
World.GetComponent<Inventory>().deer ++;
if (chance2 == 1) {NewEvent.GetComponent<Event>().AddEvent ("You caught a deer!");}
if (chance2 == 2) {NewEvent.GetComponent<Event>().AddEvent ("You killed a deer!");}
if (chance2 == 3) {NewEvent.GetComponent<Event>().AddEvent ("It is a deer!");}
if (chance2 == 4) {NewEvent.GetComponent<Event>().AddEvent ("You won with deer!");}
if (chance2 != 1 && chance2 != 2 && chance2 != 3 && chance2 != 4) {NewEvent.GetComponent<Event>().AddEvent ("Menu for today - fresh deer.");}
}
else{
if (chance == 3) {
World.GetComponent<Inventory>().rabbit ++;
if (chance2 == 1) {NewEvent.GetComponent<Event>().AddEvent ("You caught a rabbit!");}
if (chance2 == 2) {NewEvent.GetComponent<Event>().AddEvent ("You killed a rabbit!");}
if (chance2 == 3) {NewEvent.GetComponent<Event>().AddEvent ("It is a rabbit!");}
if (chance2 == 4) {NewEvent.GetComponent<Event>().AddEvent ("You won with rabbit!");}
if (chance2 != 1 && chance2 != 2 && chance2 != 3 && chance2 != 4) {NewEvent.GetComponent<Event>().AddEvent ("Menu for today - fresh rabbit.");}
}
else {
if (chance == 5) {
World.GetComponent<Inventory>().wolf ++;
if (chance2 == 1) {NewEvent.GetComponent<Event>().AddEvent ("You caught a wolf!");}
if (chance2 == 2) {NewEvent.GetComponent<Event>().AddEvent ("You killed a wolf!");}
if (chance2 == 3) {NewEvent.GetComponent<Event>().AddEvent ("It is a wolf!");}
if (chance2 == 4) {NewEvent.GetComponent<Event>().AddEvent ("You won with wolf!");}
if (chance2 != 1 && chance2 != 2 && chance2 != 3 && chance2 != 4) {NewEvent.GetComponent<Event>().AddEvent ("Menu for today - fresh wolf.");}
}
else {
if (chance == 7) {
World.GetComponent<Inventory>().bird ++;
if (chance2 == 1) {NewEvent.GetComponent<Event>().AddEvent ("You caught a bird!");}
if (chance2 == 2) {NewEvent.GetComponent<Event>().AddEvent ("You killed a bird!");}
if (chance2 == 3) {NewEvent.GetComponent<Event>().AddEvent ("It is a bird!");}
if (chance2 == 4) {NewEvent.GetComponent<Event>().AddEvent ("You won with bird!");}
if (chance2 != 1 && chance2 != 2 && chance2 != 3 && chance2 != 4) {NewEvent.GetComponent<Event>().AddEvent ("Menu for today - fresh bird.");}
}
else {
if (chance == 8) {
World.GetComponent<Inventory>().snake ++;
if (chance2 == 1) {NewEvent.GetComponent<Event>().AddEvent ("You caught a snake!");}
if (chance2 == 2) {NewEvent.GetComponent<Event>().AddEvent ("You killed a snake!");}
if (chance2 == 3) {NewEvent.GetComponent<Event>().AddEvent ("It is a snake!");}
if (chance2 == 4) {NewEvent.GetComponent<Event>().AddEvent ("You won with snake!");}
if (chance2 != 1 && chance2 != 2 && chance2 != 3 && chance2 != 4) {NewEvent.GetComponent<Event>().AddEvent ("Menu for today - fresh snake.");}
}
else {
if (chance2 == 1) {NewEvent.GetComponent<Event>().AddEvent ("You caught nothing.");}
if (chance2 == 2) {NewEvent.GetComponent<Event>().AddEvent ("Waste of time!");}
if (chance2 == 3) {NewEvent.GetComponent<Event>().AddEvent ("Boring.");}
if (chance2 == 4) {NewEvent.GetComponent<Event>().AddEvent ("Eh.. nothing.");}
if (chance2 != 1 && chance2 != 2 && chance2 != 3 && chance2 != 4) {NewEvent.GetComponent<Event>().AddEvent ("Empty.");}
}
}
}
}
}
}
}
}
