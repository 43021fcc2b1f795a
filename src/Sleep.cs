/*
 * Sleep-duration picker in which the plus, minus, zero and accept buttons are all Sleep components
 * chosen by the type string. They share one duration, the min and h fields on the Sleep component
 * attached to Minus, which every instance's Update normalizes and prints in the Minutes and Hours
 * labels. Clicks only change the minutes by 30, and Update then carries or borrows an hour,
 * keeping the value between 0h and 12h in half-hour steps.
 */
using UnityEngine;

public class Sleep : MonoBehaviour
{
    public GameObject World;
    public GameObject NewEvent;
    public GameObject Minutes;
    public GameObject Hours;
    public GameObject Minus;
    public GameObject GoMenu;
    public int min;
    public int h;
    public string type;

    void Update()
	{
        if (PlayerPrefs.GetInt("lang") == 1)
        {
            Minutes.GetComponent<TextMesh>().text = Minus.GetComponent<Sleep>().min + " minuty";
            Hours.GetComponent<TextMesh>().text = Minus.GetComponent<Sleep>().h + " godziny";
        }
        if (PlayerPrefs.GetInt("lang") == 2)
        {
            Minutes.GetComponent<TextMesh>().text = Minus.GetComponent<Sleep>().min + " minutes";
            Hours.GetComponent<TextMesh>().text = Minus.GetComponent<Sleep>().h + " hours";
        }
        // This carry runs on the frame after a plus click: h 0, min 60 becomes h 1, min 0.
        if (Minus.GetComponent<Sleep>().min >= 60)
        {
            if(Minus.GetComponent<Sleep>().h<12)
            { 
            Minus.GetComponent<Sleep>().h += 1;
            }
            Minus.GetComponent<Sleep>().min = 0;
        }
        // Borrow: h 2, min -30 becomes h 1, min 30.
        if(Minus.GetComponent<Sleep>().min < 0)
        {
            if(Minus.GetComponent<Sleep>().h > 0)
            {
                Minus.GetComponent<Sleep>().h -= 1;
            }
            if(Minus.GetComponent<Sleep>().h >= 0)
            {
                Minus.GetComponent<Sleep>().min = 30;
            }
            else
            {
                Minus.GetComponent<Sleep>().min = 0;
            }
        }
	}

    void OnMouseDown()
    {
        if (type == "plus")
        {
            // Plus is refused at 12 hours, so h 11, min 30 plus one click gives 12h 0m, the
            // largest value.
            if(Minus.GetComponent<Sleep>().h < 12)
            {
                Minus.GetComponent<Sleep>().min += 30;
            }
        }

        if (type == "minus")
        {
            // Minus is allowed only while at least 30 minutes remain, so the total never drops
            // below zero.
            if (Minus.GetComponent<Sleep>().h > 0 || (Minus.GetComponent<Sleep>().h == 0 && Minus.GetComponent<Sleep>().min == 30))
            {
                Minus.GetComponent<Sleep>().min -= 30;
            }
        }

        if (type == "accept")
        {
            // Hands the shared hours and minutes to AddTimeSleep and clears GoSubmenu; the chosen
            // duration itself is left unchanged.
            World.GetComponent<CalendarAndClock>().AddTimeSleep(Minus.GetComponent<Sleep>().h, Minus.GetComponent<Sleep>().min);
            GoMenu.GetComponent<GoMenu>().GoSubmenu = false;
        }

        if (type == "zero")
        {
            Minus.GetComponent<Sleep>().min = 0;
            Minus.GetComponent<Sleep>().h = 0;
        }
    }
}
