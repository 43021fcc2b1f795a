/*
 * Drives a text label that shows either the wood count from Inventory or the remaining fire hours
 * from CalendarAndClock. The type field chooses which, and the text is rewritten every frame in
 * the language set by "lang".
 */
using UnityEngine;

public class FireTime : MonoBehaviour
{
    public GameObject World;
    /// <summary>
    /// Use "wood" or "hours". Any other value leaves the text as it is.
    /// </summary>
    public string type;

    void Update()
    {
        if (PlayerPrefs.GetInt("lang") == 1)
        {
            if (type == "wood")
                GetComponent<TextMesh>().text = "Drewno: " + World.GetComponent<Inventory>().wood;
            if (type == "hours")
                GetComponent<TextMesh>().text = "Godziny: " + World.GetComponent<CalendarAndClock>().firetime;
        }
        if (PlayerPrefs.GetInt("lang") == 2)
        {
            if (type == "wood")
                GetComponent<TextMesh>().text = "Wood: " + World.GetComponent<Inventory>().wood;
            if (type == "hours")
                GetComponent<TextMesh>().text = "Hours: " + World.GetComponent<CalendarAndClock>().firetime;
        }
    }
}
