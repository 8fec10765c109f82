/*
 * Moves a spawned letter upward and spins it, removing it on hitting a Bar or when the player uses
 * a delete while touching it.
 */
using UnityEngine;

public class alphabettext : MonoBehaviour
{
    private float addtime;

    // Use this for initialization
    void Start()
    {
        addtime = 1.1f;
    }

    // Update is called once per frame
    void Update()
    {
        // Later checks override earlier ones, so the multiplier steps 1.1, 1.0, 0.9, 0.8 as
        // timecount passes 20, 50 and 75; at 60 the letter rises 4.5 units per second.
        if (timer.timecount > 20)
        {
            addtime = 1f;
        }

        if (timer.timecount > 50)
        {
            addtime = 0.9f;
        }

        if (timer.timecount > 75)
        {
            addtime = 0.8f;
        }

        //移動処理
        transform.position = new Vector3(transform.position.x, transform.position.y + Time.deltaTime * 5f * addtime, transform.position.z);
        //回転処理
        transform.Rotate(transform.forward * 2f);
    }

    void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.tag == "Bar")
        {
            Destroy(gameObject);
        }
    }

    void OnCollisionStay(Collision col)
    {
        if (col.gameObject.tag == "Player" && button.delete && button.nokori > 0)
        {
            button.nokori--;
            Destroy(gameObject);
            boal.bakuhatu();
            button.delete = false;
        }

    }

}
