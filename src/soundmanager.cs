/*
 * Looks up sound clips by asset name and plays effects over a pool of maxAsNum AudioSources plus
 * one source for background music.
 */
using UnityEngine;
using System.Collections.Generic;

public class soundmanager : MonoBehaviour {

    public List<AudioClip> seList;
    public List<AudioClip> bgmList;

    private AudioSource bgmAs;
    public int maxAsNum;

    private Dictionary<string, AudioClip> seDic = new Dictionary<string, AudioClip>();
    private Dictionary<string, AudioClip> bgmDic = new Dictionary<string, AudioClip>();
    private List<AudioSource> seAsList = new List<AudioSource>();

    // Use this for initialization
    void Start () {
	    for(int i=0;i< seList.Count; ++i)
        {
            // Dictionary.Add throws if two clips share a name, so clip names must be unique within
            // each list.
            seDic.Add(seList[i].name, seList[i]);
        }

        for(int i=0; i< bgmList.Count; ++i)
        {
            bgmDic.Add(bgmList[i].name, bgmList[i]);
        }

        for(int i=0; i< maxAsNum; ++i)
        {
            seAsList.Add(gameObject.AddComponent<AudioSource>());
        }
        bgmAs = gameObject.AddComponent<AudioSource>();
    }
    /// <summary>
    /// Uses the first idle source in the pool and returns false, playing nothing, when every source
    /// is busy or the pool is empty; an unknown name throws from the dictionary lookup.
    /// </summary>
    public bool playSE (string name)
    {
        for(int i=0; i< seAsList.Count; ++i)
        {
            if(!seAsList[i].isPlaying)
            {
                seAsList[i].clip = seDic[name];
                seAsList[i].Play();
                return true;
            }
        }

        return false;
    }
    public void playBGM(string name, bool isLoop)
    {
        bgmAs.clip = bgmDic[name];
        bgmAs.loop = isLoop;
        bgmAs.Play();
    }

    public void stopSE()
    {
        for (int i = 0; i < seAsList.Count; ++i)
        {
            seAsList[i].Stop();
        }
    }
    public void stopBGM()
    {
        bgmAs.Stop();
    }
}
