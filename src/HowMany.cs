/*
 * Each frame, writes a label into the TextMesh on this object. The label is the name field, a
 * space, and one Inventory count on World chosen by the type string. type must equal one of the
 * Inventory int field names exactly, because == compares strings character by character. For
 * example, type "wood", name "Wood" and an inventory wood of 4 give "Wood 4".
 */
using UnityEngine;

public class HowMany : MonoBehaviour
{

public GameObject World;

/// <summary>
/// Selects which counter is shown and is case-sensitive. An unmatched value, including null, leaves
/// the text as it was. The bool tool fields and portions have no branch here.
/// </summary>
public string type;
public string name;

// Update is called once per frame
void Update ()
{
// The checks are separate ifs without else, so every comparison runs each frame. At most one can
// match, because the literals are all different, and the TextMesh and Inventory lookups run only
// inside the matching branch.
if (type == "wood") {
// String concatenation turns the int into decimal text, so a count of 0 shows as "Wood 0" and a
// negative count keeps its minus sign.
GetComponent<TextMesh > ().text = name + " " + World.GetComponent<Inventory>().wood;
}
if (type == "clothes") {
GetComponent<TextMesh> ().text = name + " " + World.GetComponent<Inventory>().clothes;
}
if (type == "rope") {
GetComponent<TextMesh> ().text = name + " " + World.GetComponent<Inventory>().rope;
}

if (type == "stick") {
GetComponent<TextMesh> ().text = name + " " + World.GetComponent<Inventory>().stick;
}
if (type == "rag") {
GetComponent<TextMesh> ().text = name + " " + World.GetComponent<Inventory>().rag;
}
if (type == "hook") {
GetComponent<TextMesh> ().text = name + " " + World.GetComponent<Inventory>().hook;
}
if (type == "plank") {
GetComponent<TextMesh> ().text = name + " " + World.GetComponent<Inventory>().plank;
}
if (type == "arrow") {
GetComponent<TextMesh> ().text = name + " " + World.GetComponent<Inventory>().arrow;
}
if (type == "bone") {
GetComponent<TextMesh> ().text = name + " " + World.GetComponent<Inventory>().bone;
}
if (type == "bottle") {
GetComponent<TextMesh> ().text = name + " " + World.GetComponent<Inventory>().bottle;
}
if (type == "bandage") {
GetComponent<TextMesh> ().text = name + " " + World.GetComponent<Inventory>().bandage;
}
if (type == "medicine") {
GetComponent<TextMesh> ().text = name + " " + World.GetComponent<Inventory>().medicine;
}
if (type == "painkillers") {
GetComponent<TextMesh> ().text = name + " " + World.GetComponent<Inventory>().painkillers;
}
if (type == "ammunition") {
GetComponent<TextMesh> ().text = name + " " + World.GetComponent<Inventory>().ammunition;
}
if (type == "matches") {
GetComponent<TextMesh> ().text = name + " " + World.GetComponent<Inventory>().matches;
}

// Inventory.Update resets small_fish, medium_fish and big_fish to 0 on any frame where they are
// positive, so these labels show a nonzero value only if this Update runs before it in that frame.
if (type == "small_fish") {
GetComponent<TextMesh> ().text = name + " " + World.GetComponent<Inventory>().small_fish;
}
if (type == "medium_fish") {
GetComponent<TextMesh> ().text = name + " " + World.GetComponent<Inventory>().medium_fish;
}
if (type == "big_fish") {
GetComponent<TextMesh> ().text = name + " " + World.GetComponent<Inventory>().big_fish;
}
if (type == "fish_meat") {
GetComponent<TextMesh> ().text = name + " " + World.GetComponent<Inventory>().fish_meat;
}
if (type == "fish_bone") {
GetComponent<TextMesh> ().text = name + " " + World.GetComponent<Inventory>().fish_bone;
}
if (type == "baked_fish_meat") {
GetComponent<TextMesh> ().text = name + " " + World.GetComponent<Inventory>().baked_fish_meat;
}
if (type == "deer") {
GetComponent<TextMesh> ().text = name + " " + World.GetComponent<Inventory>().deer;
}
if (type == "rabbit") {
GetComponent<TextMesh> ().text = name + " " + World.GetComponent<Inventory>().rabbit;
}
if (type == "bird") {
GetComponent<TextMesh> ().text = name + " " + World.GetComponent<Inventory>().bird;
}
if (type == "snake") {
GetComponent<TextMesh> ().text = name + " " + World.GetComponent<Inventory>().snake;
}
if (type == "wolf") {
GetComponent<TextMesh> ().text = name + " " + World.GetComponent<Inventory>().wolf;
}
if (type == "meat") {
GetComponent<TextMesh> ().text = name + " " + World.GetComponent<Inventory>().meat;
}
if (type == "baked_meat") {
GetComponent<TextMesh> ().text = name + " " + World.GetComponent<Inventory>().baked_meat;
}
if (type == "blueberries") {
GetComponent<TextMesh> ().text = name + " " + World.GetComponent<Inventory>().blueberries;
}
if (type == "strawberries") {
GetComponent<TextMesh> ().text = name + " " + World.GetComponent<Inventory>().strawberries;
}
if (type == "nuts") {
GetComponent<TextMesh> ().text = name + " " + World.GetComponent<Inventory>().nuts;
}
if (type == "roots") {
GetComponent<TextMesh> ().text = name + " " + World.GetComponent<Inventory>().roots;
}
if (type == "bad_water") {
GetComponent<TextMesh> ().text = name + " " + World.GetComponent<Inventory>().bad_water;
}
if (type == "good_water") {
GetComponent<TextMesh> ().text = name + " " + World.GetComponent<Inventory>().good_water;
}
}
}
