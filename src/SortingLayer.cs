/*
 * Copies the sorting layer name and order set in the inspector onto this object's Renderer once,
 * in Start.
 */
using UnityEngine;

public class SortingLayer : MonoBehaviour
{
    public string SortingLayerName;
    public int Order;

    void Start()
    {
        GetComponent<Renderer>().sortingLayerName = SortingLayerName;
        GetComponent<Renderer>().sortingOrder = Order;
    }

    void Update()
    {
    }
}
