/*
 * Each LateUpdate copies only the parent's z angle, cached from transform.parent at Start, and
 * sets world x and y rotation to zero.
 */
using UnityEngine;

// 粒子跟随父物体旋转
public class ParticleFollowRotation : MonoBehaviour
{
    private Transform _parentTransform;

    void Start()
    {
        _parentTransform = transform.parent;
    }

    void LateUpdate()
    {
        transform.rotation = Quaternion.Euler(0, 0, _parentTransform.eulerAngles.z);
    }
}
