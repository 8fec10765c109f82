using UnityEngine;

public class Rotasion : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Rotates a fixed 3 degrees per axis every frame, so speed depends on frame rate.
        transform.Rotate(transform.up * 3f);
        transform.Rotate(transform.right * 3f);
        transform.Rotate(transform.forward * 3f);
    }
}
