using UnityEngine;

public class maware : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Spins 100 degrees per second about z.
        transform.Rotate(0, 0, Time.deltaTime*100f);
    }
}
