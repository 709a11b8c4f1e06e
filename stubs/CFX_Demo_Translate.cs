// Stand-in for the effects pack's demo mover from the asset store (not here): a behaviour that
// CFX_AutoStopLoopedEffect turns off.
using UnityEngine;

public class CFX_Demo_Translate : MonoBehaviour
{
}
