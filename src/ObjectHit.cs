/*
 * Turns this object red and retags it "Hit" when a "Player"-tagged object collides with it.
 */
using UnityEngine;

public class ObjectHit : MonoBehaviour
{
    void OnCollisionEnter(Collision other)
    {
        if (other.gameObject.tag == "Player")
        {
            this.GetComponent<MeshRenderer>().material.color = Color.red;
            this.tag = "Hit";
        }
    }
}
