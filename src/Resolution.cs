/*
 * Start stores the camera's view size: orthographicSize 5 at 1920×1080 gives height 10, width
 * 17.78.
 */
using UnityEngine;

public class Resolution : MonoBehaviour
{
    public double height;
    public double width;

    void Start()
    {
        this.height = Camera.main.orthographicSize * 2.0;
        this.width = this.height * Screen.width / Screen.height;
    }
}
