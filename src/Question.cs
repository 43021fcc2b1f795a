/*
 * Shows or hides this quest prompt every frame from GameQuestion, switching its box collider, mesh
 * renderer and QuestText together. AddQuest raises the flag and writes the four labels, and no
 * code in this class clears it.
 */
using UnityEngine;

public class Question : MonoBehaviour {

	//OTHER
	public GameObject World;
	public GameObject QuestText;
	public GameObject QuestText_title;
	public GameObject QuestText_left;
	public GameObject QuestText_right;
	public GameObject QuestText_middle;
	public GameObject NewEvent;

	//SETTINGS
	public bool GameQuestion;
	public string QuestID = "none";

	void Start(){
	}

	void Update(){
		if(GameQuestion){
			gameObject.GetComponent<BoxCollider>().enabled = true;
			gameObject.GetComponent<MeshRenderer>().enabled = true;
			QuestText.SetActive(true);
		}else{
			gameObject.GetComponent<BoxCollider>().enabled = false;
			gameObject.GetComponent<MeshRenderer>().enabled = false;
			QuestText.SetActive(false);
		}
	}

	/// <summary>
	/// Each label object needs a TextMesh component, and the next Update then shows the filled
	/// prompt.
	/// </summary>
	public void AddQuest(string title, string left, string right, string middle){
		GameQuestion = true;
		QuestText_title.GetComponent<TextMesh>().text = title;
		QuestText_left.GetComponent<TextMesh>().text = left;
		QuestText_right.GetComponent<TextMesh>().text = right;
		QuestText_middle.GetComponent<TextMesh>().text = middle;
	}

	void OnMouseUp(){
	}
}
