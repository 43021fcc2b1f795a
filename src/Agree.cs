/*
 * Clicking sets Quest true on NewQuest's Quests and GameQuestion false on its Question component.
 */
using UnityEngine;

public class Agree : MonoBehaviour
{
    public GameObject NewQuest;

    void Start()
    {
    }

    void Update()
    {
    }

    void OnMouseDown()
    {
        this.NewQuest.GetComponent<Quests>().Quest = true;
        this.NewQuest.GetComponent<Question>().GameQuestion = false;
    }
}
