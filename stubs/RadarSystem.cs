// Stand-in for the radar from the asset store (not here): a behaviour the hunt turns off and on.
using UnityEngine;

public class RadarSystem : MonoBehaviour
{
}
