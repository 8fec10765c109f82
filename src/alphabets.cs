/*
 * Spawns a row of letter objects for a word at a random spot on the bottom edge, then removes
 * itself; the letters rise on their own through the alphabettext component added to each.
 */
using UnityEngine;
using UnityEngine.UI;

public class alphabets : MonoBehaviour
{
    private timer timerObject;
    private float addtime;
    // Use this for initialization
    void Start()
    {
        addtime = 1f;
    //エンティティの位置を-5yと-3~3xの間の値でランダムで決定
    transform.position = new Vector3(Random.Range(-3, 4), -5f, 0f);
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void CreatWord (string str)
    {
        int i = str.Length;
        timerObject = GameObject.Find("GameObject").GetComponent<timer>();
        //半分の値を取る
        float e = str.Length / 2.0f;

        for (int j=0; j< i; j++)
        {

            Debug.Log(str[j].ToString());
            //キーをstringにしてアルファベットの型を合わすのに必要、gameobjectにしないと.gameObjectとしてアルファベットを取れなかった
            GameObject obj = Instantiate(timerObject.alphabetdic[str[j].ToString()].gameObject, new Vector3(0, 0, 0), Quaternion.identity);

            obj.transform.localScale = new Vector3(3, 3, 5);

            // Offsets are 1.75 * (e - j); for "CAT", e is 1.5, giving x offsets of 2.625, 0.875
            // and -0.875, so the first character lands furthest right.
            obj.transform.position = transform.position + Vector3.right * (-1.75f * j + 1.75f * e);
            obj.AddComponent<MeshCollider>();
            obj.AddComponent<alphabettext>();
            MeshCollider mesh = obj.GetComponent<MeshCollider>();
            // The collider takes the letter's own mesh so collisions follow its shape.
            mesh.sharedMesh = obj.GetComponent<MeshFilter>().mesh;

            obj.tag = "MOJI";

        }
        //アルファベットの素の削除
        Destroy(gameObject);
    }

}
