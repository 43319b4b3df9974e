/*
 * Draws a straight two-point beam from caster to target with the LineRenderer on this same
 * GameObject, replacing any earlier points.
 */
using UnityEngine;

public class HealBeam : MonoBehaviour
{
    void Start()
    {
        
    }

    public void make_HealBeam(Vector2 caster,Vector2 target)
    {
        LineRenderer lineRenderer  = GetComponent<LineRenderer>();
        lineRenderer.positionCount = 2;
        lineRenderer.SetPosition(0, caster);
        lineRenderer.SetPosition(1, target);
    }
}
