/*
 * Shows one clickable event popup. AddEvent stores the text and sets GameEvent. Update then shows
 * or hides the popup body and its text each frame from that flag. A click closes every menu
 * through ExitMenus and clears the flag.
 */
using UnityEngine;

public class Event : MonoBehaviour
{
    public GameObject World;
    public GameObject EventText;
    public bool GameEvent;

    void Start()
    {
    }
    // Update is called once per frame
    void Update()
    {
        // While TimeScreen is true the text stays hidden even though the popup body stays visible.
        if (GameEvent == true && World.GetComponent<CalendarAndClock>().TimeScreen == false)
        {
            EventText.GetComponent<MeshRenderer>().enabled = true;
        }
        else
        {
            EventText.GetComponent<MeshRenderer>().enabled = false;
        }
        if (GameEvent == true)
        {
            GetComponent<BoxCollider>().enabled = true;
            GetComponent<MeshRenderer>().enabled = true;
        }
        else
        {
            GetComponent<BoxCollider>().enabled = false;
            GetComponent<MeshRenderer>().enabled = false;
        }
    }
    public void AddEvent(string event_text1)
    {
        GameEvent = true;
        // A new call replaces any message still showing, so only the latest event can be read.
        EventText.GetComponent<TextMesh>().text = event_text1;
    }
    void OnMouseDown()
    {
        // Clicks are ignored while TimeScreen is true, so the popup cannot be dismissed then.
        if (World.GetComponent<CalendarAndClock>().TimeScreen == false)
        {
            World.GetComponent<ExitMenus>().CloseAll();
            GameEvent = false;
        }
    }
}
