using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class loading : MonoBehaviour
{
    AsyncOperation async;
    // Start is called before the first frame update
    void Start()
    {
        StartCoroutine("loadScene");
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    IEnumerator loadScene()
    {
        async = SceneManager.LoadSceneAsync("game");
        async.allowSceneActivation = false;
        Debug.Log(async.progress);
        // Unity stops progress at 0.9 while activation is held back, so waiting for 1.0 would
        // never finish.
        while (async.progress < 0.9f)
        {
            yield return new WaitForEndOfFrame();

        }
        // Releasing activation lets the "game" scene replace this one.
        async.allowSceneActivation = true;
    }
}
