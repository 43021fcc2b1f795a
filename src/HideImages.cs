/*
 * Each frame, checks fourteen menu and screen flags and switches between two visual states. When
 * every flag is false, hide becomes false, Morning is shown and the ContrastEnhance image effect
 * on this object is turned off. When any flag is true, hide becomes true, Morning is hidden and
 * the effect is turned on. The nested ifs only test the flags one after another, and every else
 * branch does the same thing, so their order does not change the result.
 */
using UnityEngine;

public class HideImages : MonoBehaviour
{

/// <summary>
/// Recomputed on every Update, so a value set from outside is overwritten on the next frame.
/// </summary>
public bool hide;
public GameObject Event;
public GameObject PremiumSe;
public GameObject GoMenu;
public GameObject DrinkMenu;
public GameObject EatMenu;
public GameObject DieMenu;
public GameObject SlaughtMenu;
public GameObject FireMenu;
public GameObject SleepMenu;
public GameObject Qest;
public GameObject Morning;
public GameObject Sawmill_stick;
public GameObject Sawmill_plank;
public GameObject Craft;

// Use this for initialization
void Start ()
{
}
	
// Update is called once per frame
void Update ()
{
// The flags come from GoMenu.GoSubmenu on the submenu objects, Die.DieScreen, Event.GameEvent,
// Question.GameQuestion, and CalendarAndClock.TimeScreen on this same object. Each referenced
// object must carry that component, or GetComponent returns null and the read fails.
if (!PremiumSe.GetComponent<GoMenu> ().GoSubmenu)
  {
if (!Craft.GetComponent<GoMenu> ().GoSubmenu)
{
if (!FireMenu.GetComponent<GoMenu> ().GoSubmenu)
{
if (!Sawmill_stick.GetComponent<GoMenu> ().GoSubmenu)
{
if (!Sawmill_plank.GetComponent<GoMenu> ().GoSubmenu)
{
if (!DieMenu.GetComponent<Die>().DieScreen)
{
if (!SleepMenu.GetComponent<GoMenu> ().GoSubmenu)
{
if (!SlaughtMenu.GetComponent<GoMenu>().GoSubmenu)
{
if (!Event.GetComponent<Event>().GameEvent)
{
if (!GetComponent<CalendarAndClock> ().TimeScreen)
{
if (!GoMenu.GetComponent<GoMenu>().GoSubmenu)
{
if (!Qest.GetComponent<Question>().GameQuestion)
{
if (!EatMenu.GetComponent<GoMenu>().GoSubmenu)
{
if (!DrinkMenu.GetComponent<GoMenu>().GoSubmenu)
{
// Reached only when all fourteen flags are false: the normal view, with Morning visible and no
// contrast effect.
hide = false;
Morning.SetActive (true);
GetComponent<UnityStandardAssets.ImageEffects.ContrastEnhance> ().enabled = false;
}
else
{
hide = true;
Morning.SetActive (false);
GetComponent<UnityStandardAssets.ImageEffects.ContrastEnhance> ().enabled = true;
}
}
else
{
hide = true;
Morning.SetActive (false);
GetComponent<UnityStandardAssets.ImageEffects.ContrastEnhance> ().enabled = true;
}
}
else
{
hide = true;
Morning.SetActive (false);
GetComponent<UnityStandardAssets.ImageEffects.ContrastEnhance> ().enabled = true;
}
}
else
{
hide = true;
Morning.SetActive (false);
GetComponent<UnityStandardAssets.ImageEffects.ContrastEnhance> ().enabled = true;
}
}
else
{
hide = true;
Morning.SetActive (false);
GetComponent<UnityStandardAssets.ImageEffects.ContrastEnhance> ().enabled = true;
}
}
else
{
hide = true;
Morning.SetActive (false);
GetComponent<UnityStandardAssets.ImageEffects.ContrastEnhance> ().enabled = true;
}
}
else
{
hide = true;
Morning.SetActive (false);
GetComponent<UnityStandardAssets.ImageEffects.ContrastEnhance> ().enabled = true;
}
}
else
{
hide = true;
Morning.SetActive (false);
GetComponent<UnityStandardAssets.ImageEffects.ContrastEnhance> ().enabled = true;
}
}
else
{
hide = true;
Morning.SetActive (false);
GetComponent<UnityStandardAssets.ImageEffects.ContrastEnhance> ().enabled = true;
}
}
else
{
hide = true;
Morning.SetActive (false);
GetComponent<UnityStandardAssets.ImageEffects.ContrastEnhance> ().enabled = true;
}
}
else
{
hide = true;
Morning.SetActive (false);
GetComponent<UnityStandardAssets.ImageEffects.ContrastEnhance> ().enabled = true;
}
}
else
{
hide = true;
Morning.SetActive (false);
GetComponent<UnityStandardAssets.ImageEffects.ContrastEnhance> ().enabled = true;
}
}
else
{
hide = true;
Morning.SetActive (false);
GetComponent<UnityStandardAssets.ImageEffects.ContrastEnhance> ().enabled = true;
}
}
else
{
hide = true;
Morning.SetActive (false);
GetComponent<UnityStandardAssets.ImageEffects.ContrastEnhance> ().enabled = true;
}
}
}
