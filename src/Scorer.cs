using UnityEngine;

public class Scorer : MonoBehaviour
{
    int score = 0;
    
    /// <summary>
    /// Counts each collision with an object not yet tagged "Hit".
    /// </summary>
    void OnCollisionEnter(Collision other)
    {
        if (other.gameObject.tag != "Hit")
        {
            this.score++;

            Debug.Log("You have hit [" + this.score + "] things");
        }
    }
}
