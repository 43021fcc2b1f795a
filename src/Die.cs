/*
 * Detects death and runs the death screen. Each frame it reads the vitals on World's
 * CalendarAndClock and sets DieScreen. It rewrites the days-survived text and shows the menu only
 * when no event popup is open and the clock overlay has ended.
 */
using UnityEngine;

public class Die : MonoBehaviour 
{

	
	public GameObject World_Main;
	public GameObject World;
	public GameObject DieStats;
	public GameObject DieMenu;
	public GameObject NewEvent;

	public bool DieScreen;
	public float timer;

	void Start () 
	{

	}

	void Update () 
	{
		//**### Zgon ###**//

		if(World.GetComponent<CalendarAndClock>().energy <= 0)
		{
			// Death needs one vital at 0 and a second at 50 or less. Energy 0, water 60 and food
			// 45 is fatal; energy 0 with water and food both at 60 is not.
			if(World.GetComponent<CalendarAndClock>().water <= 50 || World.GetComponent<CalendarAndClock>().food <= 50)
			{
				DieScreen = true;
			}
		}
		if(World.GetComponent<CalendarAndClock>().water <= 0)
		{
			if(World.GetComponent<CalendarAndClock>().energy <= 50 || World.GetComponent<CalendarAndClock>().food <= 50)
			{
				DieScreen = true;
			}
		}
		if(World.GetComponent<CalendarAndClock>().food <= 0)
		{
			if(World.GetComponent<CalendarAndClock>().water <= 50 || World.GetComponent<CalendarAndClock>().energy <= 50)
			{
				DieScreen = true;
			}
		}

		//**### Wyświetlanie dni Zgonu ###**//

		if(PlayerPrefs.GetInt("lang") == 1)
		{
			DieStats.GetComponent<TextMesh>().text = "Pomimo Twoich wysiłków, nie udało Ci się przeżyć" +
			"\nw tych niesprzyjających warunach" +
			"\n\n" +
			"Przeżyłeś: " + World.GetComponent<CalendarAndClock>().day + " dni" + ".";
		}
		if(PlayerPrefs.GetInt("lang") == 2)
		{
			DieStats.GetComponent<TextMesh>().text = "Despite your efforts, you have not survived" +
				"\nIn those unfavorable conditions" +
				"\n\n" +
				"You have lived: " + World.GetComponent<CalendarAndClock>().day + " days" + ".";
		}

		//**### Wyłączanie Zegara lub Pokazywanie ###**//

		if(DieScreen)
		{
			// The collider is enabled only while the screen is up, so clicks reach OnMouseDown,
			// which requires 3 seconds on timer.
			timer += Time.deltaTime;
			GetComponent<BoxCollider2D>().enabled = true;
		}
		if(DieScreen == false)	
		{
			timer = 0;
			GetComponent<BoxCollider2D>().enabled = false;
		}

		if(DieScreen && NewEvent.GetComponent<Event>().GameEvent == false && World.GetComponent<CalendarAndClock>().TimeScreen == false)
		{
			DieMenu.SetActive(true);
		}
		else
		{
			DieMenu.SetActive(false);
		}
	}

	void OnMouseDown()
	{
		if(timer >= 3 && DieScreen)
		{
			World.GetComponent<Adds>().Load();
			World_Main.GetComponent<OpenMenu>().MenuOpen = true;
			DieScreen = false;
		}
	}
}
