/*
 * Each frame copies the parent's sprite or text colour onto this object, so it follows the
 * parent's tint.
 */
using UnityEngine;

public class Circles : MonoBehaviour 
{
	void Start () 
	{
	
	}
	
	void Update () 
	{
		if(GetComponent<SpriteRenderer>())
		{
			GetComponent<SpriteRenderer>().color = transform.parent.GetComponent<SpriteRenderer>().color;
		}

		if(GetComponent<TextMesh>())
		{
			GetComponent<TextMesh>().color = transform.parent.GetComponent<TextMesh>().color;
		}
	}
}
