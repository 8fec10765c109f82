using UnityEngine;
using UnityEngine.SceneManagement;

public class gamestart : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    public void OnClick()
    {
        // Opens the loading scene, which then loads the game in the background.
        SceneManager.LoadScene("Load");
    }
}
