/*
 * Every frame, shows Stage1 only while Buildings.Sawmill is exactly 1, and turns its sprite
 * renderer off whenever HideImages.hide is set.
 */
using UnityEngine;

public class SawmillInfo : MonoBehaviour
{
		public GameObject World;

		public GameObject Stage1;
		public GameObject SawmillMenu;

		void Update ()
		{
				if (World.GetComponent<Buildings> ().Sawmill == 1) {
						Stage1.SetActive (true);
				} else {
						Stage1.SetActive (false);
				}
				if (World.GetComponent<HideImages> ().hide) {
						Stage1.GetComponent<SpriteRenderer> ().enabled = false;
				} else {
						Stage1.GetComponent<SpriteRenderer> ().enabled = true;
				}
		}
}
