/*
 * One integer level per building; NewGame presets and SaveGame stores six of them, and BoatInfo
 * reads Shipyard.
 */
using UnityEngine;

public class Buildings : MonoBehaviour
{
    public int Tent;
    public int FirePlace;
    public int Sawmill;
    public int FishingHouse;
    public int CraftTable;
    public int Kitchen;
    public int RainCatcher;
    public int Shipyard;

    void Update()
    {
    }
}
