/*
 * Handles the delete button: each click opens a 0.1-second window in which a touching letter can
 * be removed, and the remaining count, starting at 3, is shown as its text.
 */
using UnityEngine;
using UnityEngine.UI;

public class button : MonoBehaviour {
    public static int nokori;
    private Text nokoriText;
    public static bool delete;
    public soundmanager sm;

    // Use this for initialization
    void Start () {
        delete = false;
        nokori = 3;
    nokoriText = GetComponent<Text>();
    }

    // Update is called once per frame
    void Update () {
        nokoriText.text = "×" + nokori;
    }
    public　void OnClick ()
    {
        delete = true;
        Invoke("deleteFalse", 0.1f);
        sm.playSE("kaze1");
    }

    private void deleteFalse()
    {
        delete = false;
        
    }
}
