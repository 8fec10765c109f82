/*
 * Plays the clips in acs one after another only when ConfigInfo.isJapanese is true;
 * AudioManagerEnglish does the same for the other case.
 */
using UnityEngine;

public class audiomaneger : MonoBehaviour
{
    public AudioClip[] acs;
    public bool isEnd;
    private AudioSource ass;
    private int audioIndex;
    private ConfigInfo ci;


    // Use this for initialization
    private void Start()
    {
        ci = GameObject.Find("Config Info").GetComponent<ConfigInfo>();
        if (ci.isJapanese)
        {
            ass = GetComponent<AudioSource>();
            audioIndex = 0;
            ass.clip = acs[audioIndex];
            ass.Play();
            isEnd = false;
        }
    }

    // Update is called once per frame
    private void Update()
    {
        if (ci.isJapanese && !ass.isPlaying && isEnd)
        {
            // Advances only once the current clip has stopped and isEnd is true; isEnd is reset so
            // each advance needs a fresh signal.
            audioIndex++;
            ass.clip = acs[audioIndex];
            ass.Play();
            isEnd = false;
        }
    }
}
