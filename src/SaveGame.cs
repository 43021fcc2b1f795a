/*
 * Copies the survival stats, the clock, the building levels and the whole inventory from the World
 * object into PlayerPrefs on every frame, then calls PlayerPrefs.Save. Float stats use SetFloat,
 * and counters and levels use SetInt under keys equal to the field names. Each tool flag is stored
 * as an int, 1 for true and 0 for false. The field set matches what NewGame's presets assign, so
 * after a new game starts the stored values follow it on the next frame.
 */
using UnityEngine;

public class SaveGame : MonoBehaviour
{
    public GameObject World;

    void Update()
    {
        // Each value is read from its component at the moment of the call, so a change made after
        // this Update runs is written on the next frame.
        PlayerPrefs.SetFloat("energy", this.World.GetComponent<CalendarAndClock>().energy);
        PlayerPrefs.SetFloat("water", this.World.GetComponent<CalendarAndClock>().water);
        PlayerPrefs.SetFloat("food", this.World.GetComponent<CalendarAndClock>().food);
        // Clock values are three separate ints, for example day 0, hours 12, minutes 0 right after
        // a NewGame preset.
        PlayerPrefs.SetInt("day", this.World.GetComponent<CalendarAndClock>().day);
        PlayerPrefs.SetInt("hours", this.World.GetComponent<CalendarAndClock>().hours);
        PlayerPrefs.SetInt("minutes", this.World.GetComponent<CalendarAndClock>().minutes);
        PlayerPrefs.SetInt("firetime", this.World.GetComponent<CalendarAndClock>().firetime);
        // Six building levels are stored under keys equal to their field names; the Tent field has
        // no key here.
        PlayerPrefs.SetInt("FirePlace", this.World.GetComponent<Buildings>().FirePlace);
        PlayerPrefs.SetInt("Sawmill", this.World.GetComponent<Buildings>().Sawmill);
        PlayerPrefs.SetInt("CraftTable", this.World.GetComponent<Buildings>().CraftTable);
        PlayerPrefs.SetInt("Kitchen", this.World.GetComponent<Buildings>().Kitchen);
        PlayerPrefs.SetInt("RainCatcher", this.World.GetComponent<Buildings>().RainCatcher);
        PlayerPrefs.SetInt("Shipyard", this.World.GetComponent<Buildings>().Shipyard);
        // Inventory counts get one int key each, named like the field; the order of these calls
        // has no effect since every key is independent.
        PlayerPrefs.SetInt("wood", this.World.GetComponent<Inventory>().wood);
        PlayerPrefs.SetInt("clothes", this.World.GetComponent<Inventory>().clothes);
        PlayerPrefs.SetInt("rope", this.World.GetComponent<Inventory>().rope);
        PlayerPrefs.SetInt("stick", this.World.GetComponent<Inventory>().stick);
        PlayerPrefs.SetInt("rag", this.World.GetComponent<Inventory>().rag);
        PlayerPrefs.SetInt("hook", this.World.GetComponent<Inventory>().hook);
        PlayerPrefs.SetInt("plank", this.World.GetComponent<Inventory>().plank);
        PlayerPrefs.SetInt("arrow", this.World.GetComponent<Inventory>().arrow);
        PlayerPrefs.SetInt("bone", this.World.GetComponent<Inventory>().bone);
        PlayerPrefs.SetInt("bottle", this.World.GetComponent<Inventory>().bottle);
        PlayerPrefs.SetInt("bandage", this.World.GetComponent<Inventory>().bandage);
        PlayerPrefs.SetInt("medicine", this.World.GetComponent<Inventory>().medicine);
        PlayerPrefs.SetInt("painkillers", this.World.GetComponent<Inventory>().painkillers);
        PlayerPrefs.SetInt("ammunition", this.World.GetComponent<Inventory>().ammunition);
        PlayerPrefs.SetInt("matches", this.World.GetComponent<Inventory>().matches);
        PlayerPrefs.SetInt("small_fish", this.World.GetComponent<Inventory>().small_fish);
        PlayerPrefs.SetInt("medium_fish", this.World.GetComponent<Inventory>().medium_fish);
        PlayerPrefs.SetInt("big_fish", this.World.GetComponent<Inventory>().big_fish);
        PlayerPrefs.SetInt("fish_meat", this.World.GetComponent<Inventory>().fish_meat);
        PlayerPrefs.SetInt("fish_bone", this.World.GetComponent<Inventory>().fish_bone);
        PlayerPrefs.SetInt("baked_fish_meat", this.World.GetComponent<Inventory>().baked_fish_meat);
        PlayerPrefs.SetInt("deer", this.World.GetComponent<Inventory>().deer);
        PlayerPrefs.SetInt("rabbit", this.World.GetComponent<Inventory>().rabbit);
        PlayerPrefs.SetInt("bird", this.World.GetComponent<Inventory>().bird);
        PlayerPrefs.SetInt("snake", this.World.GetComponent<Inventory>().snake);
        PlayerPrefs.SetInt("wolf", this.World.GetComponent<Inventory>().wolf);
        PlayerPrefs.SetInt("meat", this.World.GetComponent<Inventory>().meat);
        PlayerPrefs.SetInt("baked_meat", this.World.GetComponent<Inventory>().baked_meat);
        PlayerPrefs.SetInt("blueberries", this.World.GetComponent<Inventory>().blueberries);
        PlayerPrefs.SetInt("strawberries", this.World.GetComponent<Inventory>().strawberries);
        PlayerPrefs.SetInt("nuts", this.World.GetComponent<Inventory>().nuts);
        PlayerPrefs.SetInt("roots", this.World.GetComponent<Inventory>().roots);
        // bad_water and good_water are separate keys, so after a Boil click with bad_water 2 and
        // good_water 1 the next frame stores 0 and 3.
        PlayerPrefs.SetInt("bad_water", this.World.GetComponent<Inventory>().bad_water);
        PlayerPrefs.SetInt("good_water", this.World.GetComponent<Inventory>().good_water);
        // PlayerPrefs has no bool setter, so each tool flag is mapped to 1 for true and 0 for
        // false, and GetInt on the key gives back 1 or 0.
        if (this.World.GetComponent<Inventory>().axe)
        {
            PlayerPrefs.SetInt("axe", 1);
        }
        else
        {
            PlayerPrefs.SetInt("axe", 0);
        }
        if (this.World.GetComponent<Inventory>().knife)
        {
            PlayerPrefs.SetInt("knife", 1);
        }
        else
        {
            PlayerPrefs.SetInt("knife", 0);
        }
        if (this.World.GetComponent<Inventory>().gun)
        {
            PlayerPrefs.SetInt("gun", 1);
        }
        else
        {
            PlayerPrefs.SetInt("gun", 0);
        }
        if (this.World.GetComponent<Inventory>().jug)
        {
            PlayerPrefs.SetInt("jug", 1);
        }
        else
        {
            PlayerPrefs.SetInt("jug", 0);
        }
        if (this.World.GetComponent<Inventory>().spear)
        {
            PlayerPrefs.SetInt("spear", 1);
        }
        else
        {
            PlayerPrefs.SetInt("spear", 0);
        }
        if (this.World.GetComponent<Inventory>().rod)
        {
            PlayerPrefs.SetInt("rod", 1);
        }
        else
        {
            PlayerPrefs.SetInt("rod", 0);
        }
        if (this.World.GetComponent<Inventory>().bow)
        {
            PlayerPrefs.SetInt("bow", 1);
        }
        else
        {
            PlayerPrefs.SetInt("bow", 0);
        }
        if (this.World.GetComponent<Inventory>().flint)
        {
            PlayerPrefs.SetInt("flint", 1);
        }
        else
        {
            PlayerPrefs.SetInt("flint", 0);
        }
        // Save flushes all keys set above to persistent storage, which PlayerPrefs otherwise does
        // when the application quits; calling it each frame keeps the stored game at most one
        // frame behind.
        PlayerPrefs.Save();
    }
}
