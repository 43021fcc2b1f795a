/*
 * Starts one of three new-game presets when clicked, and tints itself by stage progress. Update
 * reads the PlayerPrefs key finish1, finish2 or finish3 that matches stage each frame and colours
 * the sprite green when it is above zero. OnMouseDown calls Adds.Show, fills World's
 * CalendarAndClock, Buildings and Inventory with the preset chosen by stage, then disables
 * submenus through World2 and clears OpenMenu.MenuOpen on World_Main. The presets set the same
 * fields SaveGame writes to PlayerPrefs every frame, so SaveGame stores a new game's values on its
 * next Update.
 */
using UnityEngine;

public class NewGame : MonoBehaviour
{
    public GameObject World_Main;
    public GameObject World;
    public GameObject World2;
    /// <summary>
    /// Refreshed from PlayerPrefs each frame, whatever stage is; the stage 1 colour check reads
    /// PlayerPrefs again instead of this field.
    /// </summary>
    public int finish1;
    /// <summary>
    /// Selects the preset and finish key this button uses; only 1, 2 and 3 have effects, while
    /// other values leave the colour untouched and make a click run only Show, DisAll and the menu
    /// close.
    /// </summary>
    public int stage = 1;

    /// <summary>
    /// Runs every frame, re-reading PlayerPrefs so the tint follows a finish key as soon as it
    /// changes.
    /// </summary>
    void Update()
    {
        finish1 = PlayerPrefs.GetInt("finish1");
        if (this.stage == 1)
        {
            // PlayerPrefs.GetInt returns 0 for a missing key, so a stage never finished stays
            // white; any positive value, such as 1, gives the green tint (0.3, 1, 0.3).
            if (PlayerPrefs.GetInt("finish1") > 0)
            {
                GetComponent<SpriteRenderer>().color = new Color(0.3f, 1f, 0.3f);
            }
            else
            {
                GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f);
            }
        }
        if (this.stage == 2)
        {
            if (PlayerPrefs.GetInt("finish2") > 0)
            {
                GetComponent<SpriteRenderer>().color = new Color(0.3f, 1f, 0.3f);
            }
            else
            {
                GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f);
            }
        }
        if (this.stage == 3)
        {
            if (PlayerPrefs.GetInt("finish3") > 0)
            {
                GetComponent<SpriteRenderer>().color = new Color(0.3f, 1f, 0.3f);
            }
            else
            {
                GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f);
            }
        }
    }

    void OnMouseDown()
    {
        // Show runs before the preset is applied, on the same World object whose components the
        // preset then overwrites.
        this.World.GetComponent<Adds>().Show();
        if (this.stage == 1)
        {
            this.New1();
        }
        if (this.stage == 2)
        {
            this.New2();
        }
        if (this.stage == 3)
        {
            this.New3();
        }
        // After the preset, submenus are disabled and MenuOpen is set false; OpenMenu's next
        // Update then activates Game1 and Game2 and deactivates Menu1 and Menu2.
        this.World2.GetComponent<DisableSubmenus>().DisAll();
        this.World_Main.GetComponent<OpenMenu>().MenuOpen = false;
    }

    /// <summary>
    /// Richest of the three presets: energy 80, water 70, food 100, FirePlace 2, CraftTable 1 and
    /// firetime 48, where New2 and New3 start both buildings and firetime at 0.
    /// </summary>
    void New1()
    {
        this.World.GetComponent<CalendarAndClock>().energy = 80f;
        this.World.GetComponent<CalendarAndClock>().water = 70f;
        this.World.GetComponent<CalendarAndClock>().food = 100f;
        // Every preset starts at day 0, hours 12, minutes 0; only energy, water, food and firetime
        // differ between presets in this block.
        this.World.GetComponent<CalendarAndClock>().day = 0;
        this.World.GetComponent<CalendarAndClock>().hours = 12;
        this.World.GetComponent<CalendarAndClock>().minutes = 0;
        this.World.GetComponent<CalendarAndClock>().firetime = 48;
        this.World.GetComponent<Buildings>().FirePlace = 2;
        this.World.GetComponent<Buildings>().Sawmill = 0;
        this.World.GetComponent<Buildings>().CraftTable = 1;
        this.World.GetComponent<Buildings>().Kitchen = 0;
        this.World.GetComponent<Buildings>().RainCatcher = 0;
        this.World.GetComponent<Buildings>().Shipyard = 0;
        // Inventory counts are written field by field, and every count SaveGame stores is
        // assigned, so none of the stored counts carries over from the previous run.
        this.World.GetComponent<Inventory>().wood = 4;
        this.World.GetComponent<Inventory>().clothes = 1;
        this.World.GetComponent<Inventory>().rope = 2;
        this.World.GetComponent<Inventory>().stick = 2;
        this.World.GetComponent<Inventory>().rag = 1;
        this.World.GetComponent<Inventory>().hook = 1;
        this.World.GetComponent<Inventory>().plank = 0;
        this.World.GetComponent<Inventory>().arrow = 0;
        this.World.GetComponent<Inventory>().bone = 2;
        this.World.GetComponent<Inventory>().bottle = 0;
        this.World.GetComponent<Inventory>().bandage = 0;
        this.World.GetComponent<Inventory>().medicine = 2;
        this.World.GetComponent<Inventory>().painkillers = 0;
        this.World.GetComponent<Inventory>().ammunition = 0;
        this.World.GetComponent<Inventory>().matches = 4;
        this.World.GetComponent<Inventory>().small_fish = 1;
        this.World.GetComponent<Inventory>().medium_fish = 0;
        this.World.GetComponent<Inventory>().big_fish = 0;
        this.World.GetComponent<Inventory>().fish_meat = 0;
        this.World.GetComponent<Inventory>().fish_bone = 0;
        this.World.GetComponent<Inventory>().baked_fish_meat = 0;
        this.World.GetComponent<Inventory>().deer = 0;
        this.World.GetComponent<Inventory>().rabbit = 0;
        this.World.GetComponent<Inventory>().bird = 0;
        this.World.GetComponent<Inventory>().snake = 0;
        this.World.GetComponent<Inventory>().wolf = 0;
        // meat 2 and baked_meat 4: a Bake click right away moves the 2 into baked_meat, giving 6
        // and meat 0.
        this.World.GetComponent<Inventory>().meat = 2;
        this.World.GetComponent<Inventory>().baked_meat = 4;
        this.World.GetComponent<Inventory>().blueberries = 2;
        this.World.GetComponent<Inventory>().strawberries = 3;
        this.World.GetComponent<Inventory>().nuts = 1;
        this.World.GetComponent<Inventory>().roots = 2;
        // bad_water 1 with jug true means a Boil click at once turns it into good_water, raising
        // it from 4 to 5.
        this.World.GetComponent<Inventory>().bad_water = 1;
        this.World.GetComponent<Inventory>().good_water = 4;
        // Tool flags: knife, jug and rod are true, the rest false; SaveGame stores each as 1 or 0.
        this.World.GetComponent<Inventory>().axe = false;
        this.World.GetComponent<Inventory>().knife = true;
        this.World.GetComponent<Inventory>().gun = false;
        this.World.GetComponent<Inventory>().jug = true;
        this.World.GetComponent<Inventory>().spear = false;
        this.World.GetComponent<Inventory>().rod = true;
        this.World.GetComponent<Inventory>().bow = false;
        this.World.GetComponent<Inventory>().flint = false;
    }

    /// <summary>
    /// Middle preset: energy 70, water 50, food 81, no buildings and no fire time, with a bow in
    /// place of New1's rod and jug.
    /// </summary>
    void New2()
    {
        this.World.GetComponent<CalendarAndClock>().energy = 70f;
        this.World.GetComponent<CalendarAndClock>().water = 50f;
        this.World.GetComponent<CalendarAndClock>().food = 81f;
        this.World.GetComponent<CalendarAndClock>().day = 0;
        this.World.GetComponent<CalendarAndClock>().hours = 12;
        this.World.GetComponent<CalendarAndClock>().minutes = 0;
        this.World.GetComponent<CalendarAndClock>().firetime = 0;
        this.World.GetComponent<Buildings>().FirePlace = 0;
        this.World.GetComponent<Buildings>().Sawmill = 0;
        this.World.GetComponent<Buildings>().CraftTable = 0;
        this.World.GetComponent<Buildings>().Kitchen = 0;
        this.World.GetComponent<Buildings>().RainCatcher = 0;
        this.World.GetComponent<Buildings>().Shipyard = 0;
        // Fewer supplies than New1: wood 2, one bottle, medicine 1 and matches 2, and no meat or
        // fish meat, so a Bake click only reports that there is no meat.
        this.World.GetComponent<Inventory>().wood = 2;
        this.World.GetComponent<Inventory>().clothes = 1;
        this.World.GetComponent<Inventory>().rope = 0;
        this.World.GetComponent<Inventory>().stick = 0;
        this.World.GetComponent<Inventory>().rag = 0;
        this.World.GetComponent<Inventory>().hook = 0;
        this.World.GetComponent<Inventory>().plank = 0;
        this.World.GetComponent<Inventory>().arrow = 0;
        this.World.GetComponent<Inventory>().bone = 0;
        this.World.GetComponent<Inventory>().bottle = 1;
        this.World.GetComponent<Inventory>().bandage = 0;
        this.World.GetComponent<Inventory>().medicine = 1;
        this.World.GetComponent<Inventory>().painkillers = 0;
        this.World.GetComponent<Inventory>().ammunition = 0;
        this.World.GetComponent<Inventory>().matches = 2;
        this.World.GetComponent<Inventory>().small_fish = 0;
        this.World.GetComponent<Inventory>().medium_fish = 0;
        this.World.GetComponent<Inventory>().big_fish = 0;
        this.World.GetComponent<Inventory>().fish_meat = 0;
        this.World.GetComponent<Inventory>().fish_bone = 0;
        this.World.GetComponent<Inventory>().baked_fish_meat = 0;
        this.World.GetComponent<Inventory>().deer = 0;
        this.World.GetComponent<Inventory>().rabbit = 0;
        this.World.GetComponent<Inventory>().bird = 0;
        this.World.GetComponent<Inventory>().snake = 0;
        this.World.GetComponent<Inventory>().wolf = 0;
        this.World.GetComponent<Inventory>().meat = 0;
        this.World.GetComponent<Inventory>().baked_meat = 0;
        this.World.GetComponent<Inventory>().blueberries = 1;
        this.World.GetComponent<Inventory>().strawberries = 3;
        this.World.GetComponent<Inventory>().nuts = 0;
        this.World.GetComponent<Inventory>().roots = 2;
        // bad_water 2 but jug false: Boil reports the missing jug and leaves both water counts as
        // they are.
        this.World.GetComponent<Inventory>().bad_water = 2;
        this.World.GetComponent<Inventory>().good_water = 1;
        this.World.GetComponent<Inventory>().axe = false;
        this.World.GetComponent<Inventory>().knife = true;
        this.World.GetComponent<Inventory>().gun = false;
        this.World.GetComponent<Inventory>().jug = false;
        this.World.GetComponent<Inventory>().spear = false;
        this.World.GetComponent<Inventory>().rod = false;
        this.World.GetComponent<Inventory>().bow = true;
        this.World.GetComponent<Inventory>().flint = false;
    }

    /// <summary>
    /// Sparest preset: energy 50, water 30, food 60, no buildings, and of the tools only the knife.
    /// </summary>
    void New3()
    {
        this.World.GetComponent<CalendarAndClock>().energy = 50f;
        this.World.GetComponent<CalendarAndClock>().water = 30f;
        this.World.GetComponent<CalendarAndClock>().food = 60f;
        this.World.GetComponent<CalendarAndClock>().day = 0;
        this.World.GetComponent<CalendarAndClock>().hours = 12;
        this.World.GetComponent<CalendarAndClock>().minutes = 0;
        this.World.GetComponent<CalendarAndClock>().firetime = 0;
        this.World.GetComponent<Buildings>().FirePlace = 0;
        this.World.GetComponent<Buildings>().Sawmill = 0;
        this.World.GetComponent<Buildings>().CraftTable = 0;
        this.World.GetComponent<Buildings>().Kitchen = 0;
        this.World.GetComponent<Buildings>().RainCatcher = 0;
        this.World.GetComponent<Buildings>().Shipyard = 0;
        // Almost every count is zero; only matches 1, blueberries 1, roots 1 and bad_water 2 are
        // non-zero.
        this.World.GetComponent<Inventory>().wood = 0;
        this.World.GetComponent<Inventory>().clothes = 0;
        this.World.GetComponent<Inventory>().rope = 0;
        this.World.GetComponent<Inventory>().stick = 0;
        this.World.GetComponent<Inventory>().rag = 0;
        this.World.GetComponent<Inventory>().hook = 0;
        this.World.GetComponent<Inventory>().plank = 0;
        this.World.GetComponent<Inventory>().arrow = 0;
        this.World.GetComponent<Inventory>().bone = 0;
        this.World.GetComponent<Inventory>().bottle = 0;
        this.World.GetComponent<Inventory>().bandage = 0;
        this.World.GetComponent<Inventory>().medicine = 0;
        this.World.GetComponent<Inventory>().painkillers = 0;
        this.World.GetComponent<Inventory>().ammunition = 0;
        this.World.GetComponent<Inventory>().matches = 1;
        this.World.GetComponent<Inventory>().small_fish = 0;
        this.World.GetComponent<Inventory>().medium_fish = 0;
        this.World.GetComponent<Inventory>().big_fish = 0;
        this.World.GetComponent<Inventory>().fish_meat = 0;
        this.World.GetComponent<Inventory>().fish_bone = 0;
        this.World.GetComponent<Inventory>().baked_fish_meat = 0;
        this.World.GetComponent<Inventory>().deer = 0;
        this.World.GetComponent<Inventory>().rabbit = 0;
        this.World.GetComponent<Inventory>().bird = 0;
        this.World.GetComponent<Inventory>().snake = 0;
        this.World.GetComponent<Inventory>().wolf = 0;
        this.World.GetComponent<Inventory>().meat = 0;
        this.World.GetComponent<Inventory>().baked_meat = 0;
        this.World.GetComponent<Inventory>().blueberries = 1;
        this.World.GetComponent<Inventory>().strawberries = 0;
        this.World.GetComponent<Inventory>().nuts = 0;
        this.World.GetComponent<Inventory>().roots = 1;
        this.World.GetComponent<Inventory>().bad_water = 2;
        this.World.GetComponent<Inventory>().good_water = 0;
        // Same flag layout as New2 except bow is false, so knife is the only tool set.
        this.World.GetComponent<Inventory>().axe = false;
        this.World.GetComponent<Inventory>().knife = true;
        this.World.GetComponent<Inventory>().gun = false;
        this.World.GetComponent<Inventory>().jug = false;
        this.World.GetComponent<Inventory>().spear = false;
        this.World.GetComponent<Inventory>().rod = false;
        this.World.GetComponent<Inventory>().bow = false;
        this.World.GetComponent<Inventory>().flint = false;
    }
}
