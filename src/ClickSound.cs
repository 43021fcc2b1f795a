/*
 * Has no behaviour: Start, Update and OnMouseDown are all empty.
 */
using UnityEngine;

public class ClickSound : MonoBehaviour 
{
	void Start () 
	{
	
	}

	void Update () 
	{
	
	}

	void OnMouseDown() 
	{

	}
}
