using UnityEngine;

/// <summary>
/// Hides the object and holds it in place until delayToDrop seconds of game time have passed, then
/// shows it and lets it fall.
/// </summary>
public class Dropper : MonoBehaviour
{
    [SerializeField]
    private float delayToDrop = 2f;

    private MeshRenderer meshRenderer;
    private Rigidbody rigidBody;

    // Start is called once before the first execution of Update after the MonoBehaviour is created
    void Start()
    {
        this.meshRenderer = this.GetComponent<MeshRenderer>();
        this.rigidBody = this.GetComponent<Rigidbody>();

        // With a delay of zero or less, the renderer and gravity keep their Inspector settings.
        if (this.delayToDrop > 0f)
        {
            this.meshRenderer.enabled = false;
            this.rigidBody.useGravity = false;
        }
    }

    // Update is called once per frame
    void Update()
    {
        // Time.time counts from game start, not from when this object was created.
        if (!this.rigidBody.useGravity && Time.time >= this.delayToDrop)
        {
            this.rigidBody.useGravity = true;
            this.meshRenderer.enabled = true;
        }
    }
}
