using UnityEngine;
using UnityEngine.SceneManagement;

public class Retry : MonoBehaviour
{
    GameObject ci;
    // Start is called before the first frame update
    void Start()
    {
        ci = GameObject.Find("Config Info");
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    public void OnClick()
    {
        // Resets the time scale, which stays global across scene loads, so the title does not
        // start paused.
        Time.timeScale = 1;
        SceneManager.LoadScene("title");
        // Drops the kept settings object so the title can create a fresh one.
        Destroy(ci);
    }
}
