/*
 * Moves this object each frame along its own X and Z axes from the horizontal and vertical input
 * axes, scaled by frame time.
 */
using UnityEngine;

public class Mover : MonoBehaviour
{
    [SerializeField]
    private float speedModifier = 20f;

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Multiplying by deltaTime makes speed per second: a full axis of 1 with speedModifier 20
        // moves 20 units per second, about 0.33 per frame at 60 fps.
        float x = Input.GetAxis("Horizontal") * Time.deltaTime * this.speedModifier;
        float z = Input.GetAxis("Vertical") * Time.deltaTime * this.speedModifier;

        transform.Translate(x, 0f, z);
    }

    private void UpdateOrig()
    {
        // Held keys move a whole speedModifier per frame; up wins over down and right over left.
        if (Input.GetKey(KeyCode.UpArrow))
        {
            transform.Translate(transform.forward * this.speedModifier);
        }
        else if (Input.GetKey(KeyCode.DownArrow))
        {
            transform.Translate(transform.forward * -1f * this.speedModifier);
        }

        if (Input.GetKey(KeyCode.RightArrow))
        {
            transform.Translate(transform.right * this.speedModifier);
        }
        else if (Input.GetKey(KeyCode.LeftArrow))
        {
            transform.Translate(transform.right * -1f * this.speedModifier);
        }
    }
}
