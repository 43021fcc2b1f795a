/*
 * Turns a click on a camp structure into a build or upgrade prompt. On each click it copies the
 * player's current materials and tools from the Inventory on World into fields and picks Polish or
 * English text from the saved "lang" preference. It then uses Name and the structure's current
 * level in Buildings to choose one stage. For that stage it hands the Question on NewQuest a
 * title, a "have / need" material list, the required tools, and the time and benefit text. It then
 * sets that Question's QuestID to the stage tag when every requirement is met, or to "None"
 * otherwise.
 */
using UnityEngine;

/// <summary>
/// One component per clickable structure. Only the Name values "Campfire", "Ship", "Sawmill",
/// "Raincatcher", "Craft" and "Slaught" produce a prompt.
/// </summary>
public class Upgrade : MonoBehaviour
{
	/// <summary>
	/// Compared by exact, case-sensitive string equality, so any other spelling makes a click build
	/// no prompt at all.
	/// </summary>
	public string Name;
	/// <summary>
	/// Must carry CalendarAndClock, Inventory and Buildings components, since every click reads all
	/// three. If one is absent, GetComponent returns null and the field access that follows throws.
	/// </summary>
	public GameObject World;
	public GameObject NewEvent;
	/// <summary>
	/// Must carry a Question component, which receives both the prompt text and the QuestID
	/// verdict.
	/// </summary>
	public GameObject NewQuest;
	public GameObject Build;
	/// <summary>
	/// Snapshot of material counts, overwritten on every click before use, so the prompt text and
	/// the requirement test see the same numbers.
	/// </summary>
	int wood;
	int stick;
	int plank;
	int rope;
	int rag;
	int hook;
	int matches;
	/// <summary>
	/// Tool flags from the same snapshot. Tools are tested only for presence, never for a count.
	/// </summary>
	bool axe;
	bool knife;
	bool jug;
	bool flint;

	/// <summary>
	/// Unity calls this when the player clicks this object's collider. It returns nothing; its
	/// result is the text and QuestID left on NewQuest's Question.
	/// </summary>
	void OnMouseDown()
	{
		// Counted on every click, including clicks that build no prompt, such as an unknown Name
		// or a level that matches no stage.
		World.GetComponent<CalendarAndClock> ().AdsTimer++;

		// Everything is read up front, before any branch, so each stage can test any mix of items.
		wood = World.GetComponent<Inventory>().wood;
		stick = World.GetComponent<Inventory>().stick;
		rag = World.GetComponent<Inventory>().rag;
		plank = World.GetComponent<Inventory>().plank;
		rope = World.GetComponent<Inventory>().rope;
		matches = World.GetComponent<Inventory>().matches;
		axe = World.GetComponent<Inventory>().axe;
		knife = World.GetComponent<Inventory>().knife;
		jug = World.GetComponent<Inventory>().jug;
		flint = World.GetComponent<Inventory>().flint;
		hook = World.GetComponent<Inventory>().hook;

		// 1 selects Polish and 2 selects English. Any other value, including the 0 that GetInt
		// returns for a missing key, skips both blocks and leaves the Question untouched.
		if(PlayerPrefs.GetInt("lang") == 1)
		{
			if(Name == "Campfire")
			{
				// Level 0 means not yet built; this first stage costs only wood plus a way to
				// light it.
				if(World.GetComponent<Buildings>().FirePlace == 0)
				{
					NewQuest.GetComponent<Question>().AddQuest("Czy chcesz wybudować palenisko?", "- drewno: " + wood + " / 5\n", "*krzemień lub zapałki",  "czas: 1 godzina");
					// Either one match or a flint satisfies the fire requirement. For example,
					// wood 5, matches 0 and flint true gives Campfire1.
					if(wood >=5 && stick >= 0 && (matches >= 1 || flint))
					{
						NewQuest.GetComponent<Question>().QuestID = "Campfire1";
					}
					else
					{
						NewQuest.GetComponent<Question>().QuestID = "None";
					}
				}

				// Levels 1 and 4 share this second stage, and levels 2 and 5 share the third
				// below. Level 3, or anything above 5, matches none of the three, so no prompt is
				// built and QuestID keeps its previous value.
				if(World.GetComponent<Buildings>().FirePlace == 1 || World.GetComponent<Buildings>().FirePlace == 4)
				{
					NewQuest.GetComponent<Question>().AddQuest("Czy chcesz rozbudować palenisko?", "- drewno: " + wood + " / 6\n- patyk: " + stick + " / 3", "*krzemień lub zapałki\n*nóż",  "czas: 2 godziny\n+ gotowanie");
					// Worked case: wood 7, stick 2, flint true and knife true fails only on sticks
					// (2 < 3). QuestID becomes "None" while the prompt shows "patyk: 2 / 3".
					if(wood >=6 && stick >= 3 && (matches >= 1 || flint) && knife)
					{
						NewQuest.GetComponent<Question>().QuestID = "Campfire2";
					}
					else
					{
						NewQuest.GetComponent<Question>().QuestID = "None";
					}
				}

				// The third stage adds rope and the axe on top of the fire source and the knife.
				if(World.GetComponent<Buildings>().FirePlace == 2 || World.GetComponent<Buildings>().FirePlace == 5)
				{
					NewQuest.GetComponent<Question>().AddQuest("Czy chcesz rozbudować palenisko?", "- drewno: " + wood + " / 10\n- patyk: " + stick + " / 8\n- lina: " + rope + " / 2", "*krzemień lub zapałki\n*nóż\n*toporek",  "czas: 3 godziny\n+ smażenie");
					if(wood >=10 && stick >= 8 && rope >= 2 && (matches >= 1 || flint) && knife && axe)
					{
						NewQuest.GetComponent<Question>().QuestID = "Campfire3";
					}
					else
					{
						NewQuest.GetComponent<Question>().QuestID = "None";
					}
				}
			}

			// Shipyard levels 0 to 4 each map to one stage, Ship1 through Ship5, with rising
			// plank, stick and rope counts. From level 5 up, no stage matches and QuestID is left
			// as it was.
			if(Name == "Ship")
			{
				// The ship stages are separate ifs, not an else chain, and each compares the level
				// with its own value.
				if(World.GetComponent<Buildings>().Shipyard == 0)
				{
					NewQuest.GetComponent<Question>().AddQuest("Czy chcesz wybudować stocznie?", "- deska: " + plank + " / 20\n- patyk: " + stick + " / 10", "*nóż\n*toporek",  "czas: 5 godzin");
					if(plank >=20 && stick >= 10 && knife && axe)
					{
						NewQuest.GetComponent<Question>().QuestID = "Ship1";
					}
					else
					{
						NewQuest.GetComponent<Question>().QuestID = "None";
					}
				}
				if(World.GetComponent<Buildings>().Shipyard == 1)
				{
					NewQuest.GetComponent<Question>().AddQuest("Czy chcesz zacząć budować łódź??", "- deska: " + plank + " / 25\n- patyk: " + stick + " / 10", "*nóż\n*toporek",  "czas: 5 godzin");
					if(plank >=25 && stick >= 10 && knife && axe)
					{
						NewQuest.GetComponent<Question>().QuestID = "Ship2";
					}
					else
					{
						NewQuest.GetComponent<Question>().QuestID = "None";
					}
				}
				// From this stage on, rope joins the cost: 10, then 15, then 20 at the last stage.
				if(World.GetComponent<Buildings>().Shipyard == 2)
				{
					NewQuest.GetComponent<Question>().AddQuest("Czy kontynuować budowę łodzi?", "- deska: " + plank + " / 30\n- patyk: " + stick + " / 15\n- lina: " + rope + "/ 10", "*nóż\n*toporek",  "czas: 5 godzin");
					if(plank >=30 && stick >= 15 && knife && axe && rope >= 10)
					{
						NewQuest.GetComponent<Question>().QuestID = "Ship3";
					}
					else
					{
						NewQuest.GetComponent<Question>().QuestID = "None";
					}
				}
				if(World.GetComponent<Buildings>().Shipyard == 3)
				{
					NewQuest.GetComponent<Question>().AddQuest("Czy kontynuować budowę łodzi?", "- deska: " + plank + " / 50\n- patyk: " + stick + " / 30\n- lina: " + rope + "/ 15", "*nóż\n*toporek",  "czas: 5 godzin");
					if(plank >=50 && stick >= 30 && knife && axe && rope >= 15)
					{
						NewQuest.GetComponent<Question>().QuestID = "Ship4";
					}
					else
					{
						NewQuest.GetComponent<Question>().QuestID = "None";
					}
				}
				if(World.GetComponent<Buildings>().Shipyard == 4)
				{
					NewQuest.GetComponent<Question>().AddQuest("Czy kontynuować budowę łodzi?", "- deska: " + plank + " / 80\n- patyk: " + stick + " / 50\n- lina: " + rope + "/ 20", "*nóż\n*toporek",  "czas: 5 godzin");
					// Requirements use >=, so exactly 80 planks, 50 sticks and 20 ropes already
					// pass.
					if(plank >=80 && stick >= 50 && knife && axe && rope >= 20)
					{
						NewQuest.GetComponent<Question>().QuestID = "Ship5";
					}
					else
					{
						NewQuest.GetComponent<Question>().QuestID = "None";
					}
				}
			}

			// One-time structures test Name and level together. Once the level is no longer 0, a
			// click on this structure shows nothing.
			if(Name == "Sawmill" && World.GetComponent<Buildings>().Sawmill == 0)
			{
				NewQuest.GetComponent<Question>().AddQuest("Czy chcesz wybudować tartak?", "- drewno: " + wood + " / 10\n- patyk: " + stick + " / 2", "*toporek",  "czas: 2 godzina\n+ pozyskiwanie patyków i desek");
				if(wood >=10 && stick >= 2 && axe)
				{
					NewQuest.GetComponent<Question>().QuestID = "Sawmill1";
				}
				else
				{
					NewQuest.GetComponent<Question>().QuestID = "None";
				}
			}

			// Needs a knife plus 4 rope, 8 sticks and one rag.
			if(Name == "Raincatcher" && World.GetComponent<Buildings>().RainCatcher == 0)
			{
				NewQuest.GetComponent<Question>().AddQuest("Czy chcesz móc pozyskiwać deszczówkę?", "- Lina: " + rope + " / 4\n- patyk: " + stick + " / 8\n- szmata: " + rag + " / 1", "*nóż",  "czas: 2 godzina\n+ pozyskiwanie czystej wody ");
				if(rope >=4 && stick >= 8 && knife && rag >= 1)
				{
					NewQuest.GetComponent<Question>().QuestID = "Raincatcher1";
				}
				else
				{
					NewQuest.GetComponent<Question>().QuestID = "None";
				}
			}

			// This stage needs 19 wood alongside 2 rope, 10 sticks and a knife.
			if(Name == "Craft" && World.GetComponent<Buildings>().CraftTable == 0)
			{
				NewQuest.GetComponent<Question>().AddQuest("Czy chcesz tworzyć przedmioty?", "- Lina: " + rope + " / 2\n- patyk: " + stick + " / 10\n- drewno: " + wood + " / 19", "*nóż",  "czas: 4 godziny\n+ tworzenie przedmiotów");
				if(rope >=2 && stick >= 10 && knife && wood >= 19)
				{
					NewQuest.GetComponent<Question>().QuestID = "Craft1";
				}
				else
				{
					NewQuest.GetComponent<Question>().QuestID = "None";
				}
			}

			// "Slaught" is gated by the Kitchen level, not by a field with its own name.
			if(Name == "Slaught" && World.GetComponent<Buildings>().Kitchen == 0)
			{
				NewQuest.GetComponent<Question>().AddQuest("Czy chcesz oprawiać zwierzęta?", "- Lina: " + rope + " / 2\n- patyk: " + stick + " / 20\n- hak: " + hook + " / 2", "*nóż",  "czas: 4 godziny\n+ oprawianie zwierząt");
				if(rope >=2 && stick >= 20 && knife && hook >= 2)
				{
					NewQuest.GetComponent<Question>().QuestID = "Slaught1";
				}
				else
				{
					NewQuest.GetComponent<Question>().QuestID = "None";
				}
			}
		}

		// English block with the same levels and the same stage tags as the Polish one, so
		// whatever reads QuestID sees identical tags in either language.
		if(PlayerPrefs.GetInt("lang") == 2)
		{
			if(Name == "Campfire")
			{
				if(World.GetComponent<Buildings>().FirePlace == 0)
				{
					NewQuest.GetComponent<Question>().AddQuest("Do you want to build firecamp?", "- wood: " + wood + " / 5\n", "*flint or matches",  "time: 1 hours");
					if(wood >=5 && stick >= 0 && (matches >= 1 || flint))
					{
						NewQuest.GetComponent<Question>().QuestID = "Campfire1";
					}
					else
					{
						NewQuest.GetComponent<Question>().QuestID = "None";
					}
				}

				if(World.GetComponent<Buildings>().FirePlace == 1 || World.GetComponent<Buildings>().FirePlace == 4)
				{
					// The benefit line here carries only the time, but the tag and the material
					// thresholds match the Polish second stage.
					NewQuest.GetComponent<Question>().AddQuest("Do you want to upgrade firecamp?", "- wood: " + wood + " / 6\n- stick: " + stick + " / 3", "*flint or matches\n*knife",  "time: 2 hours");
					if(wood >=6 && stick >= 3 && (matches >= 1 || flint) && knife)
					{
						NewQuest.GetComponent<Question>().QuestID = "Campfire2";
					}
					else
					{
						NewQuest.GetComponent<Question>().QuestID = "None";
					}
				}

				if(World.GetComponent<Buildings>().FirePlace == 2 || World.GetComponent<Buildings>().FirePlace == 5)
				{
					NewQuest.GetComponent<Question>().AddQuest("Do you want to upgrade firecamp?", "- wood: " + wood + " / 10\n- stick: " + stick + " / 8\n- rope: " + rope + " / 2", "*flint or matches\n*knife\n*axe",  "time: 3 hours");
					if(wood >=10 && stick >= 8 && rope >= 2 && (matches >= 1 || flint) && knife && axe)
					{
						NewQuest.GetComponent<Question>().QuestID = "Campfire3";
					}
					else
					{
						NewQuest.GetComponent<Question>().QuestID = "None";
					}
				}
			}

			if(Name == "Ship")
			{
				if(World.GetComponent<Buildings>().Shipyard == 0)
				{
					NewQuest.GetComponent<Question>().AddQuest("Do you want to build shipyard?", "- plank: " + plank + " / 20\n- stick: " + stick + " / 10", "*knife\n*axe",  "time: 5 hours");
					if(plank >=20 && stick >= 10 && knife && axe)
					{
						NewQuest.GetComponent<Question>().QuestID = "Ship1";
					}
					else
					{
						NewQuest.GetComponent<Question>().QuestID = "None";
					}
				}
				if(World.GetComponent<Buildings>().Shipyard == 1)
				{
					NewQuest.GetComponent<Question>().AddQuest("Do you want to build ship?", "- plank: " + plank + " / 25\n- stick: " + stick + " / 10", "*knife\n*axe",  "time: 5 hours");
					if(plank >=25 && stick >= 10 && knife && axe)
					{
						NewQuest.GetComponent<Question>().QuestID = "Ship2";
					}
					else
					{
						NewQuest.GetComponent<Question>().QuestID = "None";
					}
				}
				if(World.GetComponent<Buildings>().Shipyard == 2)
				{
					NewQuest.GetComponent<Question>().AddQuest("Do you want to upgrade ship?", "- plank: " + plank + " / 30\n- stick: " + stick + " / 15\n- rope: " + rope + "/ 10", "*knife\n*axe",  "time: 5 hours");
					if(plank >=30 && stick >= 15 && knife && axe && rope >= 10)
					{
						NewQuest.GetComponent<Question>().QuestID = "Ship3";
					}
					else
					{
						NewQuest.GetComponent<Question>().QuestID = "None";
					}
				}
				if(World.GetComponent<Buildings>().Shipyard == 3)
				{
					NewQuest.GetComponent<Question>().AddQuest("Do you want to upgrade ship?", "- plank: " + plank + " / 50\n- stick: " + stick + " / 30\n- rope: " + rope + "/ 15", "*knife\n*axe",  "time: 5 hours");
					if(plank >=50 && stick >= 30 && knife && axe && rope >= 15)
					{
						NewQuest.GetComponent<Question>().QuestID = "Ship4";
					}
					else
					{
						NewQuest.GetComponent<Question>().QuestID = "None";
					}
				}
				if(World.GetComponent<Buildings>().Shipyard == 4)
				{
					NewQuest.GetComponent<Question>().AddQuest("Do you want to upgrade ship?", "- plank: " + plank + " / 80\n- stick: " + stick + " / 50\n- rope: " + rope + "/ 20", "*knife\n*axe",  "time: 5 hours");
					if(plank >=80 && stick >= 50 && knife && axe && rope >= 20)
					{
						NewQuest.GetComponent<Question>().QuestID = "Ship5";
					}
					else
					{
						NewQuest.GetComponent<Question>().QuestID = "None";
					}
				}
			}

			// Same thresholds as the Polish sawmill: 10 wood, 2 sticks and an axe.
			if(Name == "Sawmill" && World.GetComponent<Buildings>().Sawmill == 0)
			{
				NewQuest.GetComponent<Question>().AddQuest("Do you want to build sawmill?", "- wood: " + wood + " / 10\n- stick: " + stick + " / 2", "*axe",  "time: 2 hours");
				if(wood >=10 && stick >= 2 && axe)
				{
					NewQuest.GetComponent<Question>().QuestID = "Sawmill1";
				}
				else
				{
					NewQuest.GetComponent<Question>().QuestID = "None";
				}
			}

			if(Name == "Raincatcher" && World.GetComponent<Buildings>().RainCatcher == 0)
			{
				NewQuest.GetComponent<Question>().AddQuest("Do you want to catch a rain?", "- rope: " + rope + " / 4\n- stick: " + stick + " / 8\n- rag: " + rag + " / 1", "*knife",  "time: 2 hours");
				if(rope >=4 && stick >= 8 && knife && rag >= 1)
				{
					NewQuest.GetComponent<Question>().QuestID = "Raincatcher1";
				}
				else
				{
					NewQuest.GetComponent<Question>().QuestID = "None";
				}
			}

			if(Name == "Craft" && World.GetComponent<Buildings>().CraftTable == 0)
			{
				NewQuest.GetComponent<Question>().AddQuest("Do you want to craft items?", "- rope: " + rope + " / 2\n- stick: " + stick + " / 10\n- wood: " + wood + " / 19", "*knife",  "time: 4 hours");
				if(rope >=2 && stick >= 10 && knife && wood >= 19)
				{
					NewQuest.GetComponent<Question>().QuestID = "Craft1";
				}
				else
				{
					NewQuest.GetComponent<Question>().QuestID = "None";
				}
			}

			// Also gated by Kitchen; needs 20 sticks, 2 hooks, 2 rope and a knife.
			if(Name == "Slaught" && World.GetComponent<Buildings>().Kitchen == 0)
			{
				NewQuest.GetComponent<Question>().AddQuest("Do you want to build slaughterhouse?", "- rope: " + rope + " / 2\n- stick: " + stick + " / 20\n- hook: " + hook + " / 2", "*knife",  "time: 4 hours");
				if(rope >=2 && stick >= 20 && knife && hook >= 2)
				{
					NewQuest.GetComponent<Question>().QuestID = "Slaught1";
				}
				else
				{
					NewQuest.GetComponent<Question>().QuestID = "None";
				}
			}
		}
	}
}
