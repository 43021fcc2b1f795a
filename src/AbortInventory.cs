/*
 * Clicking blanks the TextMesh text of text1, text2 and text3, then sets GoSubmenu false on
 * MenuToClose's GoMenu; the empty Start and Update do nothing.
 */
using UnityEngine;

public class AbortInventory : MonoBehaviour
{
    public GameObject MenuToClose;
    public GameObject text1;
    public GameObject text2;
    public GameObject text3;

    void Start()
    {
    }

    void Update()
    {
    }

    void OnMouseDown()
    {
        this.text1.GetComponent<TextMesh>().text = string.Empty;
        this.text2.GetComponent<TextMesh>().text = string.Empty;
        this.text3.GetComponent<TextMesh>().text = string.Empty;
        this.MenuToClose.GetComponent<GoMenu>().GoSubmenu = false;
    }
}
