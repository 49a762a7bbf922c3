/*
 * Keeps the object unrotated in world space by resetting its rotation every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class FreezeRotation : MonoBehaviour
{

    private float rotation;

    void Start()
    {
        rotation = transform.eulerAngles.z;
    }
    void Update()
    {
        transform.rotation = Quaternion.identity;
    }

}
