/*
 * Clicking acts by type: "GoMenu" sets GoSubmenu false on MenuToClose, "Quest" blanks its
 * Question's QuestID and sets GameQuestion false; any other type does nothing.
 */
using UnityEngine;

public class AbortKey : MonoBehaviour
{
    public GameObject MenuToClose;
    public string type = "GoMenu";

    void Start()
    {
    }

    void Update()
    {
    }

    void OnMouseDown()
    {
        if (this.type == "GoMenu")
        {
            this.MenuToClose.GetComponent<GoMenu>().GoSubmenu = false;
        }
        if (this.type == "Quest")
        {
            this.MenuToClose.GetComponent<Question>().QuestID = string.Empty;
            this.MenuToClose.GetComponent<Question>().GameQuestion = false;
        }
    }
}
