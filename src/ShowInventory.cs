/*
 * Builds a three-column inventory readout on TextMesh objects whenever this component is enabled,
 * reading counts and flags from the Inventory component on World. Each counted item above zero
 * gets a localized label in InvNames and its number in InvValues, and each owned boolean tool gets
 * its name in BoolValues. The "lang" PlayerPrefs value picks the wording, with 1 giving the Polish
 * labels and 2 the English ones. The Show methods are private and called only from OnEnable, so
 * inventory changes made while the panel stays enabled appear only after it is disabled and
 * enabled again.
 */
using UnityEngine;

public class ShowInventory : MonoBehaviour
{
    /// <summary>
    /// Must carry an Inventory component; every check below fetches it again with GetComponent, and
    /// a missing component leads to a NullReferenceException on the first field access.
    /// </summary>
    public GameObject World;
    /// <summary>
    /// InvNames, InvValues and BoolValues each need a TextMesh, since OnEnable clears and fills all
    /// three.
    /// </summary>
    public GameObject InvNames;
    public GameObject InvValues;
    public GameObject BoolValues;
    bool open = true;

    /// <summary>
    /// Each Show method appends with +=, so the texts are emptied first; without this, every
    /// re-enable would stack a second copy of the lists under the old one.
    /// </summary>
    void OnEnable()
    {
        InvNames.GetComponent<TextMesh>().text = string.Empty;
        InvValues.GetComponent<TextMesh>().text = string.Empty;
        BoolValues.GetComponent<TextMesh>().text = string.Empty;
        ShowNames();
        ShowValues();
        ShowBool();
    }

    /// <summary>
    /// Appends one label per item whose count is above zero, each prefixed by a newline, so the
    /// first label sits on the second line of the text. The item order and the "&gt; 0" tests must
    /// stay identical to ShowValues, since the two columns are matched only by the order of their
    /// lines.
    /// </summary>
    void ShowNames()
    {
        // A "lang" value other than 1 or 2 leaves InvNames empty, while ShowValues still writes
        // the counts because it has no language check.
        if (PlayerPrefs.GetInt("lang") == 1)
        {
            // Zero and negative counts are both skipped, so an item with a count of -1 gets
            // neither a label nor a number.
            if (World.GetComponent<Inventory>().clothes > 0)
            {
                InvNames.GetComponent<TextMesh>().text += "\nUbrania: ";
            }
            if (World.GetComponent<Inventory>().rope > 0)
            {
                InvNames.GetComponent<TextMesh>().text += "\nLina: ";
            }
            if (World.GetComponent<Inventory>().stick > 0)
            {
                InvNames.GetComponent<TextMesh>().text += "\nPatyk: ";
            }
            if (World.GetComponent<Inventory>().rag > 0)
            {
                InvNames.GetComponent<TextMesh>().text += "\nSzmata: ";
            }
            if (World.GetComponent<Inventory>().hook > 0)
            {
                InvNames.GetComponent<TextMesh>().text += "\nHak: ";
            }
            if (World.GetComponent<Inventory>().plank > 0)
            {
                InvNames.GetComponent<TextMesh>().text += "\nDeska: ";
            }
            if (World.GetComponent<Inventory>().arrow > 0)
            {
                InvNames.GetComponent<TextMesh>().text += "\nStrzała: ";
            }
            if (World.GetComponent<Inventory>().bone > 0)
            {
                InvNames.GetComponent<TextMesh>().text += "\nKość: ";
            }
            if (World.GetComponent<Inventory>().bottle > 0)
            {
                InvNames.GetComponent<TextMesh>().text += "\nButelka: ";
            }
            if (World.GetComponent<Inventory>().bandage > 0)
            {
                InvNames.GetComponent<TextMesh>().text += "\nBandaż: ";
            }
            if (World.GetComponent<Inventory>().medicine > 0)
            {
                InvNames.GetComponent<TextMesh>().text += "\nLeki: ";
            }
            if (World.GetComponent<Inventory>().painkillers > 0)
            {
                InvNames.GetComponent<TextMesh>().text += "\nTabletki: ";
            }
            if (World.GetComponent<Inventory>().ammunition > 0)
            {
                InvNames.GetComponent<TextMesh>().text += "\nAmunicja: ";
            }
            if (World.GetComponent<Inventory>().matches > 0)
            {
                InvNames.GetComponent<TextMesh>().text += "\nZapałki: ";
            }
        }
        // The English branch tests the same stored value as the Polish one, so at most one of them
        // runs.
        if (PlayerPrefs.GetInt("lang") == 2)
        {
            if (World.GetComponent<Inventory>().clothes > 0)
            {
                InvNames.GetComponent<TextMesh>().text += "\nClothes: ";
            }
            if (World.GetComponent<Inventory>().rope > 0)
            {
                InvNames.GetComponent<TextMesh>().text += "\nRope: ";
            }
            if (World.GetComponent<Inventory>().stick > 0)
            {
                InvNames.GetComponent<TextMesh>().text += "\nStick: ";
            }
            if (World.GetComponent<Inventory>().rag > 0)
            {
                InvNames.GetComponent<TextMesh>().text += "\nRag: ";
            }
            if (World.GetComponent<Inventory>().hook > 0)
            {
                InvNames.GetComponent<TextMesh>().text += "\nHook: ";
            }
            if (World.GetComponent<Inventory>().plank > 0)
            {
                InvNames.GetComponent<TextMesh>().text += "\nPlank: ";
            }
            if (World.GetComponent<Inventory>().arrow > 0)
            {
                InvNames.GetComponent<TextMesh>().text += "\nArrow: ";
            }
            if (World.GetComponent<Inventory>().bone > 0)
            {
                InvNames.GetComponent<TextMesh>().text += "\nBone: ";
            }
            if (World.GetComponent<Inventory>().bottle > 0)
            {
                InvNames.GetComponent<TextMesh>().text += "\nBottle: ";
            }
            if (World.GetComponent<Inventory>().bandage > 0)
            {
                InvNames.GetComponent<TextMesh>().text += "\nBandage: ";
            }
            if (World.GetComponent<Inventory>().medicine > 0)
            {
                InvNames.GetComponent<TextMesh>().text += "\nMedicines: ";
            }
            if (World.GetComponent<Inventory>().painkillers > 0)
            {
                InvNames.GetComponent<TextMesh>().text += "\nPainkillers: ";
            }
            if (World.GetComponent<Inventory>().ammunition > 0)
            {
                InvNames.GetComponent<TextMesh>().text += "\nAmmunition: ";
            }
            if (World.GetComponent<Inventory>().matches > 0)
            {
                InvNames.GetComponent<TextMesh>().text += "\nMatches: ";
            }
        }
    }
    
    /// <summary>
    /// Writes the counts with no language test, each followed by a newline, so the first count is
    /// on the first line. Example: clothes 2, rope 0, stick 5 gives "2\n5\n" here and "\nClothes:
    /// \nStick: " in ShowNames for lang 2.
    /// </summary>
    void ShowValues()
    {
        // Same order and condition as the label list; adding an item means adding it at the same
        // position in ShowNames.
        if (World.GetComponent<Inventory>().clothes > 0)
        {
            InvValues.GetComponent<TextMesh>().text += World.GetComponent<Inventory>().clothes + "\n";
        }
        if (World.GetComponent<Inventory>().rope > 0)
        {
            InvValues.GetComponent<TextMesh>().text += World.GetComponent<Inventory>().rope + "\n";
        }
        if (World.GetComponent<Inventory>().stick > 0)
        {
            InvValues.GetComponent<TextMesh>().text += World.GetComponent<Inventory>().stick + "\n";
        }
        if (World.GetComponent<Inventory>().rag > 0)
        {
            InvValues.GetComponent<TextMesh>().text += World.GetComponent<Inventory>().rag + "\n";
        }
        if (World.GetComponent<Inventory>().hook > 0)
        {
            InvValues.GetComponent<TextMesh>().text += World.GetComponent<Inventory>().hook + "\n";
        }
        if (World.GetComponent<Inventory>().plank > 0)
        {
            InvValues.GetComponent<TextMesh>().text += World.GetComponent<Inventory>().plank + "\n";
        }
        if (World.GetComponent<Inventory>().arrow > 0)
        {
            InvValues.GetComponent<TextMesh>().text += World.GetComponent<Inventory>().arrow + "\n";
        }
        if (World.GetComponent<Inventory>().bone > 0)
        {
            InvValues.GetComponent<TextMesh>().text += World.GetComponent<Inventory>().bone + "\n";
        }
        if (World.GetComponent<Inventory>().bottle > 0)
        {
            InvValues.GetComponent<TextMesh>().text += World.GetComponent<Inventory>().bottle + "\n";
        }
        if (World.GetComponent<Inventory>().bandage > 0)
        {
            InvValues.GetComponent<TextMesh>().text += World.GetComponent<Inventory>().bandage + "\n";
        }
        if (World.GetComponent<Inventory>().medicine > 0)
        {
            InvValues.GetComponent<TextMesh>().text += World.GetComponent<Inventory>().medicine + "\n";
        }
        if (World.GetComponent<Inventory>().painkillers > 0)
        {
            InvValues.GetComponent<TextMesh>().text += World.GetComponent<Inventory>().painkillers + "\n";
        }
        if (World.GetComponent<Inventory>().ammunition > 0)
        {
            InvValues.GetComponent<TextMesh>().text += World.GetComponent<Inventory>().ammunition + "\n";
        }
        if (World.GetComponent<Inventory>().matches > 0)
        {
            InvValues.GetComponent<TextMesh>().text += World.GetComponent<Inventory>().matches + "\n";
        }
    }

    /// <summary>
    /// Lists the six boolean tools that are owned, one name per line with a leading newline. There
    /// is no count column for them, so only the name appears. As in ShowNames, a "lang" value
    /// outside 1 and 2 leaves BoolValues empty.
    /// </summary>
    void ShowBool()
    {
        if (PlayerPrefs.GetInt("lang") == 1)
        {
            // Example for lang 1: axe and flint true, all others false, gives
            // "\nToporek\nKrzemień".
            if (World.GetComponent<Inventory>().axe == true)
            {
                BoolValues.GetComponent<TextMesh>().text += "\nToporek";
            }
            if (World.GetComponent<Inventory>().spear == true)
            {
                BoolValues.GetComponent<TextMesh>().text += "\nOszczep";
            }
            if (World.GetComponent<Inventory>().knife == true)
            {
                BoolValues.GetComponent<TextMesh>().text += "\nNóż";
            }
            if (World.GetComponent<Inventory>().rod == true)
            {
                BoolValues.GetComponent<TextMesh>().text += "\nWędka";
            }
            if (World.GetComponent<Inventory>().jug == true)
            {
                BoolValues.GetComponent<TextMesh>().text += "\nGarnek";
            }
            if (World.GetComponent<Inventory>().flint == true)
            {
                BoolValues.GetComponent<TextMesh>().text += "\nKrzemień";
            }
        }
        if (PlayerPrefs.GetInt("lang") == 2)
        {
            if (World.GetComponent<Inventory>().axe == true)
            {
                BoolValues.GetComponent<TextMesh>().text += "\nAxe";
            }
            if (World.GetComponent<Inventory>().spear == true)
            {
                BoolValues.GetComponent<TextMesh>().text += "\nSpear";
            }
            if (World.GetComponent<Inventory>().knife == true)
            {
                BoolValues.GetComponent<TextMesh>().text += "\nKnife";
            }
            if (World.GetComponent<Inventory>().rod == true)
            {
                BoolValues.GetComponent<TextMesh>().text += "\nRod";
            }
            if (World.GetComponent<Inventory>().jug == true)
            {
                BoolValues.GetComponent<TextMesh>().text += "\nJug";
            }
            if (World.GetComponent<Inventory>().flint == true)
            {
                BoolValues.GetComponent<TextMesh>().text += "\nFlint";
            }
        }
    }
}
