using UnityEngine;

public class card : MonoBehaviour {

    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        //下から飛んでくるカードのスピート
        transform.Translate(new Vector3(0,Time.deltaTime*6f,0));
    }
}
