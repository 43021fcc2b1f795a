/*
 * Runs the screen for leaving the island and ending the game. Every frame, Update copies the
 * needed Inventory counts and tool flags into private fields and writes the localized title and
 * requirement list. OnMouseUp checks those cached values against fixed targets. On success it
 * saves the day count from CalendarAndClock under a PlayerPrefs key chosen by medicine and
 * switches to the finish text; otherwise it shows a popup.
 */
using UnityEngine;

public class FinishGame : MonoBehaviour
{
    public GameObject Worldm,Iparent, World, title, requiments, NewEvent, finish_text, Negative, Positive;
    public int finish1;
    /// <summary>
    /// These are snapshots refreshed by Update, so OnMouseUp sees the values as of the last frame.
    /// </summary>
    int baked_meat, baked_fish_meat, good_water, nuts;
    bool rod, knife, jug, flint;
    void Update()
    {
        baked_meat = World.GetComponent<Inventory>().baked_meat;
        baked_fish_meat = World.GetComponent<Inventory>().baked_fish_meat;
        good_water = World.GetComponent<Inventory>().good_water;
        nuts = World.GetComponent<Inventory>().nuts;
        rod = World.GetComponent<Inventory>().rod;
        knife = World.GetComponent<Inventory>().knife;
        jug = World.GetComponent<Inventory>().jug;
        flint = World.GetComponent<Inventory>().flint;
        if (PlayerPrefs.GetInt("lang") == 1)
            title.GetComponent<TextMesh>().text = "Czy chcesz odpłynąć?\n(koniec gry)";
        // Shows current counts against their targets, for example "- woda: 7/10". The four tools
        // are listed by name only, without whether they are held.
        if (PlayerPrefs.GetInt("lang") == 1)
            requiments.GetComponent<TextMesh>().text =
        "Wymagania:\n- pieczeń: " + baked_meat + "/30\n- pieczona ryba: " + baked_fish_meat + "/30\n- woda: "
        + good_water + "/10\n- orzechy: " + nuts + "/20\n*Wędka\n*Nóż\n*Garnek\n*Krzemień";
        if (PlayerPrefs.GetInt("lang") == 2)
            title.GetComponent<TextMesh>().text = "Do you want to leave?\n(end of the game)";
        if (PlayerPrefs.GetInt("lang") == 2)
            requiments.GetComponent<TextMesh>().text =
        "Requirements:\n- baked meat: " + baked_meat + "/30\n- baked fish: " + baked_fish_meat + "/30\n- fresh water: "
        + good_water + "/10\n- nuts: " + nuts + "/20\n*Rod\n*Knife\n*Jug\n*Flint";
    }
    void OnMouseUp()
    {
        // The targets are 30 baked meat, 30 baked fish, 20 nuts, 10 good water, and all four
        // tools. Nothing is used up when the player leaves.
        if ( baked_meat >= 30 && baked_fish_meat >= 30 && nuts >= 20 && good_water >= 10 &&
            rod == true && knife == true && jug == true && flint == true)
        {
            // A medicine value of 2, 1 or 0 selects finish1, finish2 or finish3. Any other value
            // stores no day count.
            if (World.GetComponent<Inventory>().medicine == 2)
                PlayerPrefs.SetInt("finish1", World.GetComponent<CalendarAndClock>().day);
            if (World.GetComponent<Inventory>().medicine == 1)
                PlayerPrefs.SetInt("finish2", World.GetComponent<CalendarAndClock>().day);
            if (World.GetComponent<Inventory>().medicine == 0)
                PlayerPrefs.SetInt("finish3", World.GetComponent<CalendarAndClock>().day);
            // Writes the preferences to disk right away, so the result is kept even if the game
            // closes next.
            PlayerPrefs.Save();
            // Hiding the title, the requirements and Negative while showing finish_text leaves
            // Positive as the remaining button.
            finish_text.SetActive(true);
            title.SetActive(false);
            requiments.SetActive(false);
            Negative.SetActive(false);
            if (PlayerPrefs.GetInt("lang") == 1)
                finish_text.GetComponent<TextMesh>().text =
                        "Właśnie podjąłeś się podróży do cywilizacji!\nPrzeżyłeś na opuszczonej wyspie " +
                         World.GetComponent<CalendarAndClock>().day + " dni.\n\nGratulacje!";
            if (PlayerPrefs.GetInt("lang") == 2)
                finish_text.GetComponent<TextMesh>().text =
                        "You are leaving this island now!\nYou have been here for last " +
                         World.GetComponent<CalendarAndClock>().day + " days.\n\nCongratulations!";
        }
        else
        {
            if (PlayerPrefs.GetInt("lang") == 1)
                NewEvent.GetComponent<Event>().AddEvent("Nie spełniasz wymagań.");
            if (PlayerPrefs.GetInt("lang") == 2)
                NewEvent.GetComponent<Event>().AddEvent("You have not enough materials.");
        }
    }
    void OnMouseDown()
    {
        // Acts only once finish_text is active. OnMouseDown fires on press, before the OnMouseUp
        // that finishes the game, so the finishing click itself does nothing here and a later
        // click clears the submenu and sets MenuOpen.
        if(finish_text.activeSelf == true)
            Iparent.GetComponent<GoMenu>().GoSubmenu = false;
        if (finish_text.activeSelf == true)
            Worldm.GetComponent<OpenMenu>().MenuOpen = true;
    }
}
