using System.Collections.Generic;
using UnityEngine;

public class Scorer : MonoBehaviour
{
    int score = 0;
    HashSet<GameObject> counted = new();
    
    /// <summary>
    /// Counts the first collision with each object, and each one with an object not tagged "Hit".
    /// </summary>
    void OnCollisionEnter(Collision other)
    {
        if (this.counted.Add(other.gameObject) || other.gameObject.tag != "Hit")
        {
            this.score++;

            Debug.Log("You have hit [" + this.score + "] things");
        }
    }
}
