/*
 * Gives a single object the same rise, spin and delete behaviour as alphabettext, placing itself
 * at a random bottom position and logging the tag of everything it collides with.
 */
using UnityEngine;
using UnityEngine.UI;

public class text : MonoBehaviour
{
    //テキストの宣言
    public Text scoreText;
    //オブジェクト宣言
    private GameObject obj;
    //フィーバータイム用の加算割合に使う
    private float addtime;
    private boal b;
    // Use this for initialization
    void Start()
    {
        addtime = 1.1f;

        b = GetComponent<boal>();

        //エンティティの位置を-5yと-3~3xの間の値でランダムで決定
        transform.position = new Vector3(Random.Range(-3, 4), -5f, 0f);

    }

    // Update is called once per frame
    void Update()
    {
        // Checks run in order so the last one met wins: 1.1 up to 20, then 1.0, 0.9 and 0.8 past
        // 20, 50 and 75.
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
        if(col.gameObject.tag == "Bar")
        {
            Destroy(gameObject);
        }
        Debug.Log(col.gameObject.tag);
    }

    void OnCollisionStay(Collision col)
    {
        // Clearing button.delete after one removal keeps a single press from clearing several
        // objects in the same window.
        if (col.gameObject.tag == "Player" && button.delete && button.nokori > 0 )
        {
            button.nokori--;
            Destroy(gameObject);
            boal.bakuhatu();
            button.delete = false;
        }

    }
}
