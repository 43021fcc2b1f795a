/*
 * Slides this object along x every frame between two stops picked by the AspectRatio on World's
 * CalendarAndClock: -9.2 and -8 when it is 0, -8.3 and -7.2 when it is 1. The hide flag picks the
 * direction and clicks toggle it. timer grows only while hide is true, so a click within 0.5 s of
 * hiding cannot undo it.
 */
using UnityEngine;

public class ActivityBar : MonoBehaviour
{
    public bool hide;
    public float timer;
    public GameObject build;
    public GameObject World;

    void Start()
    {
    }

    void Update()
    {
        // While build's GoSubmenu is true, hide is forced false and timer is reset every frame, so
        // the object heads to its left stop.
        if (this.build.GetComponent<GoMenu>().GoSubmenu)
        {
            this.hide = false;
            this.timer = 0f;
        }
        if (this.World.GetComponent<CalendarAndClock>().AspectRatio == 0)
        {
            if (this.hide)
            {
                if (base.transform.position.x <= -8f)
                {
                    // Moves at 5 units per second, so -9.2 to -8 takes about 0.24 s; the clamp
                    // below removes the last frame's overshoot.
                    base.transform.Translate(Vector3.right * 5f * Time.deltaTime);
                }
                if (this.timer < 6f)
                {
                    this.timer += 1f * Time.deltaTime;
                }
                if (base.transform.position.x > -8f)
                {
                    base.transform.position = new Vector3(-8f, base.transform.position.y, base.transform.position.z);
                }
            }
            else
            {
                if (base.transform.position.x >= -9.2f)
                {
                    base.transform.Translate(Vector3.left * 5f * Time.deltaTime);
                }
                if (base.transform.position.x < -9.2f)
                {
                    base.transform.position = new Vector3(-9.2f, base.transform.position.y, base.transform.position.z);
                }
            }
        }
        // AspectRatio values other than 0 and 1 match neither block, so the object stays put and
        // timer stops.
        if (this.World.GetComponent<CalendarAndClock>().AspectRatio == 1)
        {
            if (this.hide)
            {
                if (base.transform.position.x <= -7.2f)
                {
                    base.transform.Translate(Vector3.right * 5f * Time.deltaTime);
                }
                if (this.timer < 6f)
                {
                    this.timer += 1f * Time.deltaTime;
                }
                if (base.transform.position.x > -7.2f)
                {
                    base.transform.position = new Vector3(-7.2f, base.transform.position.y, base.transform.position.z);
                }
            }
            else
            {
                if (base.transform.position.x >= -8.3f)
                {
                    base.transform.Translate(Vector3.left * 5f * Time.deltaTime);
                }
                if (base.transform.position.x < -8.3f)
                {
                    base.transform.position = new Vector3(-8.3f, base.transform.position.y, base.transform.position.z);
                }
            }
        }
    }

    void OnMouseDown()
    {
        if (!this.hide)
        {
            this.hide = true;
        }
        // A click while hide is false sets it true here with timer still 0 from its last reset, so
        // this check leaves hide true; a click after 0.5 s of hiding clears it.
        if (this.hide && this.timer >= 0.5f)
        {
            this.hide = false;
            this.timer = 0f;
        }
    }
}
