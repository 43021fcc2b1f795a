/*
 * Holds item counts and tool flags on World, which other components read and change directly. Each
 * frame, Update turns any fish into fish_meat by a fixed amount per kind, whatever the count. A
 * small_fish of 3 becomes 1 fish meat and a small_fish of 0; medium fish add 2 and big fish add 3.
 */
using UnityEngine;

public class Inventory : MonoBehaviour
{

public int wood;
public int clothes;
public int rope;
public int stick;
public int rag;
public int hook;
public int plank;
public int arrow;
public int bone;
public int bottle;
public int bandage;
public int medicine;
public int painkillers;
public int ammunition;
public int matches;
public int small_fish;
public int medium_fish;
public int big_fish;
public int fish_meat;
public int fish_bone;
public int baked_fish_meat;
public int deer;
public int rabbit;
public int bird;
public int snake;
public int wolf;
public int meat;
public int baked_meat;
public int blueberries;
public int strawberries;
public int nuts;
public int roots;
public int bad_water;
public int good_water;
public bool axe;
public bool knife;
public bool gun;
public bool jug;
public bool spear;
public bool rod;
public bool bow;
public bool flint;
// Use this for initialization
void Start ()
{
}
public int portions;
// Update is called once per frame
void Update ()
{
if (small_fish > 0) {
fish_meat ++;
small_fish = 0;
}
if (medium_fish > 0) {
fish_meat = fish_meat +2;
medium_fish = 0;
}
if (big_fish > 0) {
fish_meat = fish_meat +3;
big_fish = 0;
}
}
}
