/*
 * Tracks the survival clock and the player's vitals, and redraws both every frame. Other scripts
 * such as Die, Drink and Crafting read and write these public fields directly. Other scripts
 * advance time through AddTime or AddTimeSleep. Each call drains or restores water, food and
 * energy by the hours passed, burns down firetime, rolls rain and rebuilds temperature. Update
 * then clamps the stats, writes them and the clock to text meshes, tints them, and switches the
 * fireplace between lit and unlit values. It also toggles the day and night overlays through
 * DayTime.
 */
using UnityEngine;

public class CalendarAndClock : MonoBehaviour
{

	/// <summary>
	/// Vitals on a 0–100 scale. Update clamps them each frame. Temperature is rebuilt from zero by
	/// TemperatureValue on each time advance instead of accumulating.
	/// </summary>
	public float water;
	public float food;
	public float energy;
	public float temperature;

	/// <summary>
	/// Each vital has two text meshes, the _p and _pn sets, and both receive identical text and
	/// colour every frame.
	/// </summary>
	public GameObject water_p;
	public GameObject food_p;
	public GameObject energy_p;
	public GameObject water_pn;
	public GameObject food_pn;
	public GameObject energy_pn;

	/// <summary>
	/// AddTime can leave hours at exactly 24 or minutes above 59, and Update rolls those over into
	/// the next day or hour.
	/// </summary>
	public int day; 
	public int hours;
	public int minutes;

	public GameObject Circle;
	public GameObject Circle_wsk;
	public GameObject Night;
	public GameObject Clock;
	public GameObject BlackScreen;
	public GameObject Time_C;

	/// <summary>
	/// Every time advance sets this. While it is true, Update shows the clock overlay until
	/// TimeScreenDuration reaches 15. Die waits for it to be false before showing its menu.
	/// </summary>
	public bool TimeScreen;
	public float TimeScreenDuration;

	/// <summary>
	/// Hours of fire left. Each time advance subtracts its hours, and at zero or below the
	/// fireplace switches to its unlit value.
	/// </summary>
	public int firetime;

	public GameObject Day1;

	public GameObject Night0;
	public GameObject Night1;
	public GameObject Night2;
	public GameObject Night3;
	public GameObject Night_fire;

	/// <summary>
	/// Read here only: values 1–3 trigger a single Adds.Load, and 4 or more triggers Adds.Show and
	/// resets the counter to 0.
	/// </summary>
	public int AdsTimer;
	public bool AdsLoaded;

	public float StatsValue;

	public int AspectRatio;

	public float water_r;
	public float food_r;
	public float energy_r;

	void Start () 
	{


	}
	
	void Update () 
	{
		//**### Rozdzielczośc ###**//

		if(GetComponent<Resolution>().width <= 16.5)
		{
			// AspectRatio is set only here, from the width on the sibling Resolution component,
			// with 16.5 as the threshold.
			AspectRatio = 1;
		}
		else
		{
			AspectRatio = 0;
		}

		//**### Ads ###**//

		if(AdsTimer == 1 || AdsTimer == 2 || AdsTimer == 3)
		{
			// AdsLoaded keeps the load to once per cycle instead of once every frame while
			// AdsTimer sits at 1–3.
			if(AdsLoaded == false)
			{
				GetComponent<Adds>().Load();
				AdsLoaded = true;
			}
		}
		
		if(AdsTimer >= 4)
		{
			GetComponent<Adds>().Show();
			AdsLoaded = false;
			AdsTimer = 0;
		}

		//**### Ognisko ###**//

		if (firetime >0)
		{
			// FirePlace 1–3 and 4–6 are the same three levels, lit and unlit. While fuel remains,
			// 4/5/6 become 1/2/3, and the block below reverses this once firetime runs out. Only
			// 1–3 add warmth or show Night1–Night3.
			if(GetComponent<Buildings>().FirePlace == 4)
			{
				GetComponent<Buildings>().FirePlace = 1;
			}
			if(GetComponent<Buildings>().FirePlace == 5)
			{
				GetComponent<Buildings>().FirePlace = 2;
			}
			if(GetComponent<Buildings>().FirePlace == 6)
			{
				GetComponent<Buildings>().FirePlace = 3;
			}
		}

		if (firetime <=0)
		{
			if(GetComponent<Buildings>().FirePlace == 1)
			{
				GetComponent<Buildings>().FirePlace = 4;
			}
			if(GetComponent<Buildings>().FirePlace == 2)
			{
				GetComponent<Buildings>().FirePlace = 5;
			}
			if(GetComponent<Buildings>().FirePlace == 3)
			{
				GetComponent<Buildings>().FirePlace = 6;
			}
		}

		//**### Ograniczenie wartości statystyk ###**//

		StatsValue = (int)((food + water + energy + temperature) / 4f * -1f);

		// StatsValue is computed from the vitals before they are clamped. Example: food 80, water
		// 60, energy 40 and temperature 20 sum to 200, giving -50.
		if(StatsValue <= -100)
		{
			StatsValue = -100;
		}
		if(StatsValue >= 0)
		{
			StatsValue = 0;
		}

		// TemperatureValue ranges from -20 (rain only) to 100 (level 3 fire, clothes, rag and
		// daytime). This clamp lifts the low end to 0.
		if(temperature <= 0)
		{
			temperature = 0;
		}
		if(temperature >= 100)
		{
			temperature = 100;
		}

		// While it rains, portions is forced to 2 every frame.
		if(GetComponent<Rain>().Active)
		{
			GetComponent<Inventory>().portions = 2;
		}

		water_p.GetComponent<TextMesh>().text = water + "%"  ;
		food_p.GetComponent<TextMesh>().text = food + "%"  ;
		energy_p.GetComponent<TextMesh>().text = energy + "%"   ;
		
		water_pn.GetComponent<TextMesh>().text = water + "%"  ;
		food_pn.GetComponent<TextMesh>().text = food + "%" ;
		energy_pn.GetComponent<TextMesh>().text = energy + "%"   ;
		
		if(food <= 0)
		{
			food = 0;
		}
		
		if(water <= 0)
		{
			water = 0;
		}
		
		if(energy <= 0)
		{
			energy = 0;
		}
		
		if(food >= 100)
		{
			food = 100;
		}
		
		if(water >= 100)
		{
			water = 100;
		}
		
		if(energy >= 100)
		{
			energy = 100;
		}

		//**### Kolorowanie tekstu z statusem ###**//
		
		water_r = water / 100 + 0.3f ;
		// Each level is stat/100 + 0.3, so a stat of 0 maps to 0.3 and a stat of 70 maps to 1.0.
		food_r = food/ 100 +0.3f;
		energy_r = energy/ 100 +0.3f;
		
		// Red stays at 1, so low stats tint the text red and stats of 70 or more render white.
		water_p.GetComponent<TextMesh>().color = new Color(1,water_r,water_r);
		food_p.GetComponent<TextMesh>().color = new Color(1,food_r,food_r);
		energy_p.GetComponent<TextMesh>().color = new Color(1,energy_r,energy_r);
		
		water_pn.GetComponent<TextMesh>().color = new Color(1,water_r,water_r);
		food_pn.GetComponent<TextMesh>().color = new Color(1,food_r,food_r);
		energy_pn.GetComponent<TextMesh>().color = new Color(1,energy_r,energy_r);
		
		//**### Pojawianie się zegara przy ruchu ###**//

		if(TimeScreen == true)
		{
			Time_C.SetActive(true);
			BlackScreen.SetActive(true);
			Circle_wsk.SetActive(true);
			Circle.SetActive(true);
			// Grows by 10 per second, so the threshold of 15 ends the overlay after about 1.5
			// seconds.
			TimeScreenDuration += 10 * Time.deltaTime;
			// Each hour is 15 degrees clockwise, so 24 hours make a full turn; Slerp eases the
			// dial there over several frames.
			Quaternion finalRotation = Quaternion.Euler(0, 0, -15 * hours);
			Circle.transform.rotation = Quaternion.Slerp(Circle.transform.rotation,finalRotation, Time.deltaTime*2);

			if(TimeScreenDuration >= 15)
			{
				TimeScreen = false;
				TimeScreenDuration = 0;
			}
		}
		else
		{
			Time_C.SetActive(false);
			BlackScreen.SetActive(false);
			Circle_wsk.SetActive(false);
			Circle.SetActive(false);
		}

		//**### Dzień i noc ###**//
		DayTime();

		// DayTime above sees hours before this rollover. An hour of 24 left by AddTime (20 + 4)
		// becomes day + 1, hour 0.
		if(hours > 23)
		{
			day ++;
			hours = 0;
		} 
		
		// Sixty or more minutes carry one hour and reset minutes to 0, dropping any excess.
		if(minutes > 59)
		{
			hours ++;
			minutes = 0;
		}

		// The four branches zero-pad hours and minutes below 10, so 7 and 5 show as 07:05.
		if(minutes > 9 && hours > 9)
		{
			Clock.GetComponent<TextMesh>().text = hours + ":" + minutes  ;
		}
		if(minutes > 9 && hours <= 9)
		{
			Clock.GetComponent<TextMesh>().text = "0" + hours + ":" + minutes  ;
		}
		if(minutes <= 9 && hours > 9)
		{
			Clock.GetComponent<TextMesh>().text = hours + ":0" + minutes  ;
		}
		if(minutes <= 9 && hours <= 9)
		{
			Clock.GetComponent<TextMesh>().text = "0" + hours + ":0" + minutes  ;
		}
	}

	/// <summary>
	/// Raises TimeScreen and burns firetime. Then it rerolls rain, drains the vitals at per-hour
	/// rates and resets any Kitchen value above 1 to 1. It rebuilds temperature last, so the new
	/// hour and the rain roll count.
	/// </summary>
	public void AddTime(int AddHours, int AddMinutes)
	{
		float rain = Random.RandomRange(0,100);

		TimeScreen = true;
		if(firetime >= 0)
		{
			firetime -= AddHours;
		}
		else if(firetime <= 0)
		{
			firetime = 0;
		}
		// With integer arguments the roll is 0–99, so 30 of the 100 values bring rain.
		if(rain >= 0 && rain < 30)
		{
			GetComponent<Rain>().Active = true;
		}
		else
		{
			GetComponent<Rain>().Active = false;
		}

		// The rates depend on medicine (0, 1 or 2) and are harsher once energy is spent. Example:
		// medicine 0, energy 50 and two hours give energy 30, food -14 and water -16. Any other
		// medicine value drains nothing.
		if(GetComponent<Inventory>().medicine == 0)
		{
			if(energy > 0)
			{
				energy -= AddHours * 10;
				food -= AddHours * 7;
				water -= AddHours * 8;
			}
			else if(energy <= 0)
			{
				energy -= AddHours * 18;
				food -= AddHours * 20;
				water -= AddHours * 30;
			}
		}
		else if(GetComponent<Inventory>().medicine == 1)
		{
			if(energy > 0)
			{
				energy -= AddHours * 7;
				food -= AddHours * 4;
				water -= AddHours * 5;
			}
			else if(energy <= 0)
			{
				energy -= AddHours * 8;
				food -= AddHours * 10;
				water -= AddHours * 20;
			}
		}
		else if(GetComponent<Inventory>().medicine == 2)
		{
			if(energy > 0)
			{
				energy -= AddHours * 6;
				food -= AddHours * 3;
				water -= AddHours * 4;
			}
			else if(energy <= 0)
			{
				energy -= AddHours * 8;
				food -= AddHours * 10;
				water -= AddHours * 20;
			}
		}

		// Overflow past 24 is carried into day here: hour 20 plus 6 becomes day + 1 at hour 2.
		if(hours + AddHours <= 24)
		{
			hours += AddHours;
		}
		else
		{
			day ++;
			hours = hours + AddHours - 24;
		}

		minutes += AddMinutes;

		if(GetComponent<Buildings>().Kitchen >= 2)
		{
			GetComponent<Buildings>().Kitchen = 1;
		}

		TemperatureValue();
	}

	/// <summary>
	/// Works like AddTime, but each hour restores 12 energy and costs 2 food and 3 water, whatever
	/// the medicine. Example: 8 hours give +96 energy, -16 food and -24 water.
	/// </summary>
	public void AddTimeSleep(int AddHours, int AddMinutes)
	{
		float rain = Random.RandomRange(0,100);
		
		TimeScreen = true;
		if(firetime >= 0)
		{
			firetime -= AddHours;
		}
		else if(firetime <= 0)
		{
			firetime = 0;
		}
		if(rain >= 0 && rain < 30)
		{
			GetComponent<Rain>().Active = true;
		}
		else
		{
			GetComponent<Rain>().Active = false;
		}

		if(energy >= 0)
		{
			energy += AddHours * 12;
			food -= AddHours * 2;
			water -= AddHours * 3;
		}

		if(hours + AddHours <= 24)
		{
			hours += AddHours;
		}
		else
		{
			day ++;
			hours = hours + AddHours - 24;
		}
		
		minutes += AddMinutes;

		if(GetComponent<Buildings>().Kitchen >= 2)
		{
			GetComponent<Buildings>().Kitchen = 1;
		}

		TemperatureValue();
	}

	/// <summary>
	/// Night covers hours 22 through 5. Night0 is the base overlay, and Night1–Night3 follow the
	/// lit fireplace level. Night_fire shows when the fire is out at night and a fireplace exists.
	/// Day1 covers hours 6–21.
	/// </summary>
	void DayTime()
	{
		if(hours >= 22 || hours < 6)
		{
			Night0.SetActive(true);
		}
		else
		{
			Night0.SetActive(false);
		}
		if(hours >= 22 || hours < 6)
		{
			if(GetComponent<Buildings>().FirePlace == 1)
			{
				Night1.SetActive(true);
			}
			else
			{
				Night1.SetActive(false);
			}
		}
		else
		{
			Night1.SetActive(false);
		}
		if(hours >= 22 || hours < 6)
		{
			if(GetComponent<Buildings>().FirePlace == 2)
			{
				Night2.SetActive(true);
			}
			else
			{
				Night2.SetActive(false);
			}
		}
		else
		{
			Night2.SetActive(false);
		}
		if(hours >= 22 || hours < 6)
		{
			if(GetComponent<Buildings>().FirePlace == 3)
			{
				Night3.SetActive(true);
			}
			else
			{
				Night3.SetActive(false);
			}
		}
		else
		{
			Night3.SetActive(false);
		}

		// Uses Night0.activeSelf, set just above, as the night test.
		if(Night0.activeSelf && firetime <= 0 && GetComponent<Buildings>().FirePlace > 0)
		{
			Night_fire.SetActive(true);
		}
		else
		{
			Night_fire.SetActive(false);
		}

		if(hours >= 6 && hours < 22)
		{
			Day1.SetActive(true);
		}
		else
		{
			Day1.SetActive(false);
		}
	}

	/// <summary>
	/// Sums fireplace 20/40/50, clothes +15, rag +5, rain -20 and daytime +30. Example: a level 2
	/// fire with clothes at night, without rain, gives 55.
	/// </summary>
	void TemperatureValue()
	{
		temperature = 0;

		if(GetComponent<Buildings>().FirePlace == 1)
		{
			temperature += 20;
		}
		if(GetComponent<Buildings>().FirePlace == 2)
		{
			temperature += 40;
		}
		if(GetComponent<Buildings>().FirePlace == 3)
		{
			temperature += 50;
		}
		if(GetComponent<Inventory>().clothes >= 1)
		{
			temperature += 15;
		}
		if(GetComponent<Inventory>().rag >= 1)
		{
			temperature += 5;
		}
		if(GetComponent<Rain>().Active)
		{
			temperature -= 20;
		}
		if(hours >= 6 && hours < 22)
		{
			temperature += 30;
		}
	}
}
