/*
 * Each frame, reads six building counters from the Buildings component on World. While a counter
 * is nonzero its matching object, s1 to s6, is hidden, and it is shown again when the counter is
 * zero. Key is hidden only when all six counters are nonzero, so it stays visible while any one of
 * them is still zero.
 */
using UnityEngine;

public class HideBuild : MonoBehaviour
{

public GameObject World;
public GameObject s1;
public GameObject s2;
public GameObject s3;
public GameObject s4;
public GameObject s5;
public GameObject s6;
public GameObject Key;

// Update is called once per frame
void Update ()
{
if (World.GetComponent<Buildings>().FirePlace != 0) {
s1.SetActive (false);
} else {
s1.SetActive (true);
}

if (World.GetComponent<Buildings>().Shipyard != 0) {
s2.SetActive (false);
} else {
s2.SetActive (true);
}

if (World.GetComponent<Buildings>().Sawmill != 0) {
s3.SetActive (false);
} else {
s3.SetActive (true);
}

if (World.GetComponent<Buildings>().RainCatcher != 0) {
s4.SetActive (false);
} else {
s4.SetActive (true);
}

if (World.GetComponent<Buildings>().Kitchen != 0) {
s5.SetActive (false);
} else {
s5.SetActive (true);
}

if (World.GetComponent<Buildings>().CraftTable != 0) {
s6.SetActive (false);
} else {
s6.SetActive (true);
}

if (World.GetComponent<Buildings>().CraftTable != 0&&
World.GetComponent<Buildings>().FirePlace != 0&&
World.GetComponent<Buildings>().RainCatcher != 0&&
World.GetComponent<Buildings>().Shipyard != 0&&
World.GetComponent<Buildings>().Sawmill != 0&&
World.GetComponent<Buildings>().Kitchen != 0)
 {
Key.SetActive (false);
 }

else {
Key.SetActive (true);
}
}
}
