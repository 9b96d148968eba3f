/*
 * Rotates this object by the serialized per-axis degrees on every frame, so spin speed follows
 * frame rate.
 */
using UnityEngine;

public class Spin : MonoBehaviour
{
    [SerializeField]
    private float xAngle;
    [SerializeField]
    private float yAngle;
    [SerializeField]
    private float zAngle;

    // Update is called once per frame
    void Update()
    {
        transform.Rotate(this.xAngle, this.yAngle, this.zAngle);
    }
}
