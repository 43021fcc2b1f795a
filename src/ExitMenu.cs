/*
 * Closes every menu held by ExitMenus when the mouse button is released over this object.
 */
using UnityEngine;

public class ExitMenu : MonoBehaviour
{
    public GameObject World;
    // Use this for initialization
    void Start()
    {
    }
    // Update is called once per frame
    void Update()
    {
    }
    void OnMouseUp()
    {
        World.GetComponent<ExitMenus>().CloseAll();
    }
}
