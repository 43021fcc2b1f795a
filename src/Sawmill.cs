/*
 * Drives a wood-conversion panel whose plus, minus, accept and zero buttons each carry this
 * component, told apart by type. All of them read and write the counters on the Sawmill of the
 * Minus object. fromx is the wood to spend and tox the output, at four sticks or one plank per
 * wood. Update writes both into the From and To labels. Accept moves goods in Inventory, advances
 * the clock by a step based on fromx, resets the counters and closes the submenu.
 */
using UnityEngine;

public class Sawmill : MonoBehaviour
{

		public GameObject World;
		public GameObject NewEvent;
		public GameObject From;
		public GameObject To;
		/// <summary>
		/// This object holds the shared selection; every button reads and changes the fromx and tox
		/// on this object, not its own.
		/// </summary>
		public GameObject Minus;
		public GameObject GoMenu;

		/// <summary>
		/// Wood chosen for conversion, from 0 to 10; only the value on the Minus instance is used.
		/// </summary>
		public int fromx;
		/// <summary>
		/// Each instance's Update derives this from its own fromx, so the displayed and credited
		/// value is the one the Minus instance computes.
		/// </summary>
		public int tox;
		public string type;
		/// <summary>
		/// 'stick' or 'plank' selects the recipe and labels; any other value makes both Update and
		/// clicks do nothing.
		/// </summary>
		public string action_type;

		void Update ()
		{	
				if (action_type == "stick") {
						if (PlayerPrefs.GetInt ("lang") == 1) {
								From.GetComponent<TextMesh> ().text = Minus.GetComponent<Sawmill> ().fromx + " drewno";
						}
						if (PlayerPrefs.GetInt ("lang") == 1) {
								To.GetComponent<TextMesh> ().text = Minus.GetComponent<Sawmill> ().tox + " patyków";
						}
						if (PlayerPrefs.GetInt ("lang") == 2) {
								From.GetComponent<TextMesh> ().text = Minus.GetComponent<Sawmill> ().fromx + " wood";
						}
						if (PlayerPrefs.GetInt ("lang") == 2) {
								To.GetComponent<TextMesh> ().text = Minus.GetComponent<Sawmill> ().tox + " stick";
						}
						// For example, fromx 3 gives tox 12 sticks, and fromx 10 gives 40.
						tox = fromx * 4;
				}
				if (action_type == "plank") {	
						if (PlayerPrefs.GetInt ("lang") == 1) {
								From.GetComponent<TextMesh> ().text = Minus.GetComponent<Sawmill> ().fromx + " drewno";
						}
						if (PlayerPrefs.GetInt ("lang") == 1) {
								To.GetComponent<TextMesh> ().text = Minus.GetComponent<Sawmill> ().tox + " desek";
						}
						if (PlayerPrefs.GetInt ("lang") == 2) {
								From.GetComponent<TextMesh> ().text = Minus.GetComponent<Sawmill> ().fromx + " wood";
						}
						if (PlayerPrefs.GetInt ("lang") == 2) {
								To.GetComponent<TextMesh> ().text = Minus.GetComponent<Sawmill> ().tox + " plank";
						}
						// Planks convert one to one, so fromx 3 gives tox 3.
						tox = fromx;
				} 
		}
		
		void OnMouseDown ()
		{
				if (action_type == "stick") {
						// Both bounds use strict less-than, so fromx stops at the smaller of
						// current wood and 10; with 3 wood, presses go 1, 2, 3 and then stop.
						if (type == "plus" && Minus.GetComponent<Sawmill> ().fromx < World.GetComponent<Inventory> ().wood && Minus.GetComponent<Sawmill> ().fromx < 10) {
								Minus.GetComponent<Sawmill> ().fromx += 1;
						}
						if (type == "minus" && Minus.GetComponent<Sawmill> ().fromx > 0) {
								Minus.GetComponent<Sawmill> ().fromx -= 1;
						}
						// Accept with fromx 0 moves nothing and adds no time, but it still resets
						// the counters and closes the submenu.
						if (type == "accept") {
								World.GetComponent<Inventory> ().wood -= Minus.GetComponent<Sawmill> ().fromx;
								World.GetComponent<Inventory> ().stick += Minus.GetComponent<Sawmill> ().tox;
								// Time cost by batch size: 1–2 wood give AddTime(1, 0), 3–6 give
								// 2, 7–9 give 3 and 10 gives 4. For example, accepting 5 wood for
								// sticks removes 5 wood, adds 20 sticks and calls AddTime(2, 0).
								if (Minus.GetComponent<Sawmill> ().fromx == 1) {
										World.GetComponent<CalendarAndClock> ().AddTime (1, 0);
								}
								if (Minus.GetComponent<Sawmill> ().fromx == 2) {
										World.GetComponent<CalendarAndClock> ().AddTime (1, 0);
								}
								if (Minus.GetComponent<Sawmill> ().fromx == 3) {
										World.GetComponent<CalendarAndClock> ().AddTime (2, 0);
								}
								if (Minus.GetComponent<Sawmill> ().fromx == 4) {
										World.GetComponent<CalendarAndClock> ().AddTime (2, 0);
								}
								if (Minus.GetComponent<Sawmill> ().fromx == 5) {
										World.GetComponent<CalendarAndClock> ().AddTime (2, 0);
								}
								if (Minus.GetComponent<Sawmill> ().fromx == 6) {
										World.GetComponent<CalendarAndClock> ().AddTime (2, 0);
								}
								if (Minus.GetComponent<Sawmill> ().fromx == 7) {
										World.GetComponent<CalendarAndClock> ().AddTime (3, 0);
								}
								if (Minus.GetComponent<Sawmill> ().fromx == 8) {
										World.GetComponent<CalendarAndClock> ().AddTime (3, 0);
								}
								if (Minus.GetComponent<Sawmill> ().fromx == 9) {
										World.GetComponent<CalendarAndClock> ().AddTime (3, 0);
								}
								if (Minus.GetComponent<Sawmill> ().fromx == 10) {
										World.GetComponent<CalendarAndClock> ().AddTime (4, 0);
								}
								// Clearing the shared counters here stops a second accept from
								// converting the same batch again.
								Minus.GetComponent<Sawmill> ().fromx = 0;
								Minus.GetComponent<Sawmill> ().tox = 0;
								GoMenu.GetComponent<GoMenu> ().GoSubmenu = false;
						}
						// Zero resets the selection without touching inventory or time.
						if (type == "zero") {
								Minus.GetComponent<Sawmill> ().fromx = 0;
								Minus.GetComponent<Sawmill> ().tox = 0;
						}
				} 
				// The plank path repeats the stick path with the same limits and time table, but
				// credits planks instead.
				if (action_type == "plank") {
						if (type == "plus" && Minus.GetComponent<Sawmill> ().fromx < World.GetComponent<Inventory> ().wood && Minus.GetComponent<Sawmill> ().fromx < 10) {
								Minus.GetComponent<Sawmill> ().fromx += 1;
						}
						if (type == "minus" && Minus.GetComponent<Sawmill> ().fromx > 0) {
								Minus.GetComponent<Sawmill> ().fromx -= 1;
						}
						if (type == "accept") {
								World.GetComponent<Inventory> ().wood -= Minus.GetComponent<Sawmill> ().fromx;
								World.GetComponent<Inventory> ().plank += Minus.GetComponent<Sawmill> ().tox;
								if (Minus.GetComponent<Sawmill> ().fromx == 1) {
										World.GetComponent<CalendarAndClock> ().AddTime (1, 0);
								}
								if (Minus.GetComponent<Sawmill> ().fromx == 2) {
										World.GetComponent<CalendarAndClock> ().AddTime (1, 0);
								}
								if (Minus.GetComponent<Sawmill> ().fromx == 3) {
										World.GetComponent<CalendarAndClock> ().AddTime (2, 0);
								}
								if (Minus.GetComponent<Sawmill> ().fromx == 4) {
										World.GetComponent<CalendarAndClock> ().AddTime (2, 0);
								}
								if (Minus.GetComponent<Sawmill> ().fromx == 5) {
										World.GetComponent<CalendarAndClock> ().AddTime (2, 0);
								}
								if (Minus.GetComponent<Sawmill> ().fromx == 6) {
										World.GetComponent<CalendarAndClock> ().AddTime (2, 0);
								}
								if (Minus.GetComponent<Sawmill> ().fromx == 7) {
										World.GetComponent<CalendarAndClock> ().AddTime (3, 0);
								}
								if (Minus.GetComponent<Sawmill> ().fromx == 8) {
										World.GetComponent<CalendarAndClock> ().AddTime (3, 0);
								}
								if (Minus.GetComponent<Sawmill> ().fromx == 9) {
										World.GetComponent<CalendarAndClock> ().AddTime (3, 0);
								}
								if (Minus.GetComponent<Sawmill> ().fromx == 10) {
										World.GetComponent<CalendarAndClock> ().AddTime (4, 0);
								}
								Minus.GetComponent<Sawmill> ().fromx = 0;
								Minus.GetComponent<Sawmill> ().tox = 0;
								GoMenu.GetComponent<GoMenu> ().GoSubmenu = false;
						}
						if (type == "zero") {
								Minus.GetComponent<Sawmill> ().fromx = 0;
								Minus.GetComponent<Sawmill> ().tox = 0;
						}
				}
		}
}
