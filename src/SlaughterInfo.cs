/*
 * Every frame, activates Stage1 at kitchen level 1 and Stage2 at level 2 or above, and turns both
 * sprites off while HideImages.hide is set.
 */
using UnityEngine;

public class SlaughterInfo : MonoBehaviour
{
    public GameObject World;
    public GameObject Stage1;
    public GameObject Stage2;

    void Update()
    {
        // At level 0 or below both stages are inactive, and the two checks never activate both.
        if (World.GetComponent<Buildings>().Kitchen == 1)
        {
            Stage1.SetActive(true);
        }
        else
        {
            Stage1.SetActive(false);
        }
        if (World.GetComponent<Buildings>().Kitchen >= 2)
        {
            Stage2.SetActive(true);
        }
        else
        {
            Stage2.SetActive(false);
        }

        // Renderers are toggled even on inactive stages, so a stage's sprite already has the right
        // visibility when it becomes active.
        if (World.GetComponent<HideImages>().hide == true)
        {
            Stage1.GetComponent<SpriteRenderer>().enabled = false;
            Stage2.GetComponent<SpriteRenderer>().enabled = false;
        }
        else
        {
            Stage1.GetComponent<SpriteRenderer>().enabled = true;
            Stage2.GetComponent<SpriteRenderer>().enabled = true;
        }
    }
}
