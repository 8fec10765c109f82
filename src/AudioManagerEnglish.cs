/*
 * Plays the clips in acs in sequence when ConfigInfo.isJapanese is false; audiomaneger mirrors it
 * for the Japanese case.
 */
using UnityEngine;

public class AudioManagerEnglish : MonoBehaviour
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
        if (!ci.isJapanese)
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
        // isJapanese is tested first because ass is assigned only in that branch of Start; a clip
        // advances only after playback stops and isEnd is set true.
        if (!ci.isJapanese && !ass.isPlaying && isEnd)
        {
            audioIndex++;
            ass.clip = acs[audioIndex];
            ass.Play();
            isEnd = false;
        }
    }
}
