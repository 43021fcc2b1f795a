/*
 * Every frame, shows Stage1 only while Buildings.RainCatcher is exactly 1, and turns its sprite
 * renderer off whenever HideImages.hide is set.
 */
using UnityEngine;

public class RaincatcherInfo : MonoBehaviour
{
		public GameObject World;

		public GameObject Stage1;
		public GameObject RaincatcherMenu;

		void Update ()
		{
				if (World.GetComponent<Buildings> ().RainCatcher == 1) {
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
