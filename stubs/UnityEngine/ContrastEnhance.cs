// Stand-in for the engine's standard-assets screen effect that HideImages switches on and off:
// it renders nothing here.
using UnityEngine;

namespace UnityStandardAssets.ImageEffects
{
    public class ContrastEnhance : MonoBehaviour
    {
    }
}
