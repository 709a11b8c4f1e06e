using UnityEngine;

/// <summary>
/// Auto Stop Looped Effect.
/// Stops a looped particle system after a defined duration.
/// 
/// When attached to CFX Demo Scenes, it also disables the CFX_Demo_Translate script.
/// </summary>
[RequireComponent (typeof(ParticleSystem))]
public class CFX_AutoStopLoopedEffect : MonoBehaviour
{
    /// <summary>
    /// Seconds the effect loops, counted again from each OnEnable.
    /// </summary>
    public float effectDuration = 2.5f;

    private float d;



    private void OnEnable()
    {
        // Reset on enable so each re-enable runs the full duration.
        d = effectDuration;
    }

    private void Update()
    {
        // The stop fires once, when d first reaches 0. A duration of 0 or less never stops the
        // effect.
        if (d > 0)
        {
            d -= Time.deltaTime;

            if (d <= 0)
            {
                // Passing true also stops child particle systems.
                GetComponent<ParticleSystem>().Stop(true);

                CFX_Demo_Translate t = gameObject.GetComponent<CFX_Demo_Translate>();
                if (t != null) t.enabled = false;
            }
        }
    }
}
